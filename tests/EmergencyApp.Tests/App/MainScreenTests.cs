/*
 * Drives the main screen through a DeviceSession by text commands and checks three sides of each
 * action: what the screen text shows, what the phone recorded (toasts, SMS, calls, handed-off
 * intents) and what the backend store and the local DAO table hold. Each test opens its own
 * session in a using, so it is disposed when the test ends. Most tests start from
 * OnboardWithContacts, whose two saved contact numbers the asserts below rely on. Timing is driven
 * by "wait" commands, and the text WaitFor returns is what the asserts then search.
 */
using System.Linq;
using DeviceHost;
using EmergencyApp.PCL;
using Xunit;

namespace EmergencyApp.Tests
{
    /// <summary>The main screen — emergency contacts, home map, SOS, helplines, nearby, bottom menu.</summary>
    public class MainScreenTests
    {
        [Fact]
        public void SavedEmergencyContactsReachTheBackendAndTheHomeScreenOpens()
        {
            // Contacts are put on the phone before onboarding, so the picker opened by btn_add has
            // them to list; the names asserted after addcontacts show that rows 1 and 2 are these
            // two.
            using var s = new DeviceSession();
            s.Do("contact Ravi +919800000001");
            // This number is typed with a leading 0, but both stores are expected to hold it as
            // the ten digits without that 0, so the app drops the prefix when saving.
            s.Do("contact Meera 09800000002");
            s.Onboard("Ana Lopez", "ana@example.com", "9800000009");
            s.Do("tap btn_add");
            Assert.Contains("[tvGroupTitle] \"Phone Contacts\"", s.WaitFor("== ContactsActivity"));
            s.Do("item lstMyContacts 1");
            s.Do("item lstMyContacts 2");
            s.Do("tap addcontacts");
            Assert.Contains("[txt_name] \"Ravi\"", s.WaitFor("[txt_name] \"Meera\""));
            s.Do("tap btnStartTracking");
            Assert.Contains("[bottomMenuView]", s.WaitFor("[btnTrip]"));
            // Single also proves onboarding created exactly one user.
            var user = s.Backend.Store.Users.Values.Single();
            // Sorted before comparing because the tests rely on no particular storage order.
            Assert.Equal(new[] { "9800000001", "9800000002" }, s.Backend.Store.Contacts[user.Id].Select(c => c.ContactNo).OrderBy(n => n));
            Assert.Equal(new[] { "9800000001", "9800000002" }, DAO.GetItems<Contacts>().Select(c => c.ContactNo).OrderBy(n => n));
        }

        [Fact]
        public void SavingNoneOrMoreThanFiveContactsIsRefused()
        {
            using var s = new DeviceSession();
            // Six phone contacts, one more than the limit of five checked below.
            foreach (var i in Enumerable.Range(1, 6))
                s.Do($"contact Person{i} 980000000{i}");
            s.Onboard("Ana Lopez", "ana@example.com", "9800000009");
            // With no contacts saved, starting tracking is refused; the toast is compared through
            // the app's string resource, so wording changes there don't break the test.
            s.Do("tap btnStartTracking");
            Assert.Equal(Android.App.Application.Context.GetString(Resource.String.noTrackersError), Phone.Toasts.Last());
            s.Do("tap btn_add");
            s.WaitFor("== ContactsActivity");
            // Picking all six rows: the sixth pick is expected to be refused with a toast that
            // mentions 5.
            foreach (var row in Enumerable.Range(1, 6))
                s.Do("item lstMyContacts " + row);
            Assert.Contains("5", Phone.Toasts.Last());
            // Counts markers by splitting: five "[x]" markers give six pieces, minus one is 5.
            Assert.Equal(5, s.Screen.Split("[x]").Length - 1);
        }

        [Fact]
        public void ASavedContactIsDeletedOnTheBackendAndLocally()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            s.Do("tap btnContacts");
            s.WaitFor("[txt_name] \"Meera\"");
            // After the Yes confirmation only the first contact's number is expected to remain,
            // both on the backend and in the local table.
            s.Do("tap btn_remove");
            s.Do("tap Yes");
            s.WaitFor("[txt_name] \"Ravi\"");
            Assert.DoesNotContain("Meera", s.WaitFor("[btnStartTracking]"));
            var user = s.Backend.Store.Users.Values.Single();
            Assert.Equal(new[] { "9800000001" }, s.Backend.Store.Contacts[user.Id].Select(c => c.ContactNo));
            Assert.Equal(new[] { "9800000001" }, DAO.GetItems<Contacts>().Select(c => c.ContactNo));
        }

        [Fact]
        public void HomeShowsTheMapAtTheDeviceLocationAndAsksToTurnLocationOn()
        {
            using var s = new DeviceSession();
            // The location is set before onboarding so the home map opens at it; the wait lets the
            // map settle before the screen is read.
            s.Do("location 12.9716 77.5946");
            s.OnboardWithContacts();
            s.Do("wait 1000");
            var home = s.Screen;
            // Zoom 17 and one unlabelled marker placed at the same point as the centre.
            Assert.Contains("map centre 12.9716,77.5946 zoom 17 overlays [marker '' at 12.9716,77.5946]", home);
            foreach (var button in new[] { "[btnSOS]", "[btnTrip]", "[btnTrack]", "[btnPlan]", "[btnNotif]" })
                Assert.Contains(button, home);
            // With location off, recentring is expected to open the dialog that asks to turn
            // location services on.
            s.Do("location off");
            s.Do("tap btnRecenter");
            s.WaitFor("== StartLocationServiceDialogActivity");
        }

        [Fact]
        public void SosCountsDownThenTextsAndCallsEveryContactAndShowsTheSentScreen()
        {
            using var s = new DeviceSession();
            s.Do("location 12.9716 77.5946");
            s.OnboardWithContacts();
            s.Do("tap btnSOS");
            // Half a second after SOS the countdown shows 10, and 5.5 seconds in it shows 5, so it
            // steps once a second and nothing is sent before it ends.
            s.Do("wait 500");
            Assert.Contains("[dmTextView1] \"10\"", s.Screen);
            s.Do("wait 5000");
            Assert.Contains("[dmTextView1] \"5\"", s.Screen);
            Assert.Empty(Phone.Sms);
            // By 11.5 seconds the countdown has run out and every contact has been texted.
            s.Do("wait 6000");
            // The message carries the location as a maps query; the comma between latitude and
            // longitude is URL-encoded as %2c.
            var text = "I am in an emergency and need help. Please reach me. \nLink - https://maps.google.com/?q=12.9716%2c77.5946";
            Assert.Equal(new[] { ("9800000001", text), ("9800000002", text) }, Phone.Sms.OrderBy(m => m.To));
            // Calls go one at a time: after the first call is hung up and 3 seconds pass, a second
            // call to a different number is in progress, two in all.
            var first = Phone.InCall;
            s.Do("hangup");
            s.Do("wait 3000");
            Assert.Equal(2, Phone.Calls.Count);
            Assert.NotEqual(first, Phone.InCall);
            s.Do("hangup");
            // Hanging up the last call leads to the sent screen.
            s.WaitFor("== SosSuccessActivity");
        }

        [Fact]
        public void SendNowSkipsTheCountdownAndCancelOrNoContactsSendNothing()
        {
            using var s = new DeviceSession();
            s.Do("location 12.9716 77.5946");
            s.OnboardWithContacts();
            s.Do("tap btnSOS");
            // Cancelling mid-countdown: 12 seconds is longer than the countdown, yet nothing is
            // sent.
            s.Do("tap btnCancel");
            s.Do("wait 12000");
            Assert.Empty(Phone.Sms);
            s.Do("tap btnSOS");
            s.Do("tap btnSendNow");
            // Send now skips the countdown; WaitUntil waits until both SMS are recorded.
            s.WaitUntil(() => Phone.Sms.Count == 2, "the SMS");
            s.Do("hangup");
            s.Do("wait 3000");
            s.Do("hangup");
            s.WaitFor("== SosSuccessActivity");
            // Phone.Sms is shared phone state, so it is cleared, and local contacts are wiped, so
            // the next SOS runs with no contacts at all.
            Phone.Sms.Clear();
            new ContactDao().ClearAll();
            s.Do("tap OK");
            s.Do("tap btnSOS");
            s.Do("wait 12000");
            Assert.Empty(Phone.Sms);
            // The two calls from the first SOS remain in the list; Skip(2) checks that no new call
            // was added.
            Assert.Empty(Phone.Calls.Skip(2));
        }

        [Fact]
        public void SendNowPressedAgainWithLocationOffTextsEachContactOnce()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            // Location is off and send now is pressed twice, yet each contact is expected to
            // appear exactly once among the SMS.
            s.Do("location off");
            s.Do("tap btnSOS");
            s.Do("tap btnSendNow");
            s.Do("tap btnSendNow");
            Assert.Equal(new[] { "9800000001", "9800000002" }, Phone.Sms.Select(m => m.To).OrderBy(n => n));
        }

        [Fact]
        public void HelplinesListTheSeededAndServerNumbersAndTappingOneCallsIt()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            s.Do("tap btnEmergency");
            var screen = s.WaitFor("\"Child Helpline\"");
            // Six helpline number fields, counted by splitting as above.
            Assert.Equal(6, screen.Split("[tvHelplineNumber]").Length - 1);
            // Tapping the row showing 101 is expected to put the phone in a call to that number.
            s.Do("tap 101");
            Assert.Equal("101", Phone.InCall);
        }

        [Fact]
        public void NearbyListsTheCategoriesAndOpensTheMapsAppAtTheStoredLocation()
        {
            using var s = new DeviceSession();
            s.Do("location 12.9716 77.5946");
            s.OnboardWithContacts();
            // The wait lets the location be stored before Nearby reads it.
            s.Do("wait 1000");
            s.Do("tap btnNearby");
            var screen = s.WaitFor("[lstNearby]");
            foreach (var category in new[] { "Hospitals", "Police Stations", "Garage", "Fuel Stations" })
                Assert.Contains(category, screen);
            // Picking this row hands off a VIEW intent with a geo URI at the stored location and a
            // police station query, to be opened by another app.
            s.Do("item lstNearby 1");
            var intent = Phone.HandedOff.Single();
            Assert.Equal(("android.intent.action.VIEW", "geo:12.9716,77.5946?q=police+station"), (intent.Action, intent.DataString));
        }

        [Fact]
        public void BottomMenuTabsOpenTheirScreensAndBackReturnsHomeThenLeaves()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            s.Do("tap btnEmergency");
            s.WaitFor("[lstHelpline]");
            s.Do("back");
            s.WaitFor("[btnTrip]");
            s.Do("tap btnNearby");
            s.WaitFor("[lstNearby]");
            // Share is expected to land back on home rather than open a screen of its own.
            s.Do("tap btnShare");
            s.WaitFor("[btnTrip]");
            // Back from home closes the app.
            s.Do("back");
            s.WaitFor("(the app has no screen open)");
        }
    }
}
