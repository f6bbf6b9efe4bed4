/*
 * Exercises the settings menu and the profile screen. Each edit is checked in the backend's user
 * record, read through Me, and for profile fields also in the userProfile JSON the app keeps in
 * preferences, read through StoredProfile. OpenProfile onboards and then opens the profile from
 * the menu, so tests using it start on that screen. The photo, number and account tests also pass
 * through cropping, OTP and confirmation screens. Some change the static network address or clear
 * local contacts partway through to reach failure and empty cases.
 */
using System.Linq;
using Android.App;
using DeviceHost;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EmergencyApp.Tests
{
    /// <summary>Notification settings, profile, photo, phone numbers and the settings menu.</summary>
    public class ProfileSettingsTests
    {
        /// <summary>
        /// Single throws when no user, or more than one, has this email.
        /// </summary>
        static Backend.User Me(DeviceSession s) => s.Backend.Store.Users.Values.Single(u => u.Email == "ana@example.com");

        /// <summary>
        /// Re-parsed on every read so it reflects the latest save; it throws if the app has stored
        /// no profile yet.
        /// </summary>
        static JObject StoredProfile => JObject.Parse(NotificationTests.Prefs.GetString("userProfile", null));

        static void OpenProfile(DeviceSession s)
        {
            s.OnboardWithContacts();
            s.Do("tap btnMore");
            s.Do("tap rlProfile");
        }

        [Fact]
        public void EachNotificationSettingIsSavedOnTheBackendAndUntickingResetsItsInterval()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            s.Do("tap btnMore");
            s.Do("tap rlNotifications");
            // Tapping the tracker box turns that setting off, and the other three boxes turn
            // theirs on.
            s.Do("tap cbNotificationTracker");
            s.Do("tap cbUnwantedStops");
            // Spinner picks map to minutes: row 2 gives 15, row 1 gives 10 and row 5 gives 30, as
            // the tuple below shows.
            s.Do("item spnUnwantedStopsInterval 2");
            s.Do("tap cbDetours");
            s.Do("item spnDetoursInterval 1");
            s.Do("tap cbPeriodicAlerts");
            s.Do("item spnPeriodicAlertsInterval 5");
            var settings = Me(s).Settings;
            Assert.Equal((false, true, 15, true, 10, true, 30), (settings.NotificationsAsTracker, settings.UnwatedStopsNotification, settings.UnwantedStopsTime,
                settings.DetouresNotification, settings.DetoureDistance, settings.PeriodicAlerts, settings.PeriodicAlertsInterval));

            // Unticking unwanted stops disables its spinner and resets the interval to 5, on the
            // backend and in the stored profile alike.
            s.Do("tap cbUnwantedStops");
            Assert.Contains("[spnUnwantedStopsInterval] (6 choices; `item` picks one) (disabled)\n    \"5\"", s.Screen);
            Assert.Equal((false, 5), (Me(s).Settings.UnwatedStopsNotification, Me(s).Settings.UnwantedStopsTime));
            Assert.Equal(5, (int)StoredProfile["settings"]["unwantedStopsTime"]);
        }

        [Fact]
        public void TheProfileShowsTheStoredFieldsAndSavesEdits()
        {
            using var s = new DeviceSession();
            OpenProfile(s);
            var screen = s.Screen;
            // Edit fields show their value in brackets.
            Assert.Contains("[edtFirstName] [Ana]", screen);
            Assert.Contains("[edtEmailId] [ana@example.com]", screen);
            Assert.Contains("[edtMobileNo] [9800000009]", screen);

            s.Do("type edtFirstName Anita");
            s.Do("type edtEmgMessage Call me now");
            // Saving writes both fields to the backend and returns to the menu, where rlProfile
            // shows again.
            s.Do("tap btnSaveProfile");
            Assert.Equal(("Anita", "Call me now"), (Me(s).FirstName, Me(s).EmergencyText));
            Assert.Equal("Anita", (string)StoredProfile["firstName"]);
            Assert.Contains("[rlProfile]", s.Screen);
        }

        [Theory]
        [InlineData("edtFirstName", "First name cannot be blank")]
        [InlineData("edtLastName", "Last name cannot be blank")]
        [InlineData("edtEmgMessage", "Emergency message cannot be blank")]
        public void ABlankRequiredFieldIsRefused(string field, string toast)
        {
            using var s = new DeviceSession();
            OpenProfile(s);
            // The first name is changed first, so in the cases where another field is blanked the
            // refusal is shown to drop this edit too: the backend still has the old name.
            s.Do("type edtFirstName Anita");
            // Empty quotes type an empty value into the field.
            s.Do($"type {field} \"\"");
            s.Do("tap btnSaveProfile");
            Assert.Equal(toast, Phone.Toasts.Last());
            Assert.Equal("Ana", Me(s).FirstName);
            Assert.Contains("[btnSaveProfile]", s.Screen);
        }

        [Fact]
        public void APhotoIsCroppedUploadedAndSavedOpensFullSizeAndCanBeRemoved()
        {
            using var s = new DeviceSession();
            OpenProfile(s);
            // Taking a photo leads to cropping; finishing uploads one file to the backend, and
            // saving points ProfilePic at that file's URL.
            s.Do("tap imgCameraBtn");
            s.Do("tap \"Take Photo\"");
            s.WaitFor("== CropImageActivity");
            s.Do("tap btnFinishCropping");
            s.WaitFor("[imgProfle] <bitmap>");
            var file = s.Backend.Store.Files.Keys.Single();
            s.Do("tap btnSaveProfile");
            Assert.EndsWith("/files/" + file, Me(s).ProfilePic);

            s.Do("tap rlProfile");
            s.Do("tap imgProfle");
            // Tapping the picture opens a full-size screen that loads the saved URL.
            Assert.Contains("[img_profile] <" + Me(s).ProfilePic + ">", s.WaitFor("== ProfileImageActivity"));
            s.Do("tap home");
            s.Do("tap imgCameraBtn");
            s.Do("tap \"Choose from Gallery\"");
            s.Do("tap btnFinishCropping");
            s.WaitFor("[imgProfle] <bitmap>");
            // Choosing from the gallery uploads a second file, and removing the photo then saves
            // an empty string.
            Assert.Equal(2, s.Backend.Store.Files.Count);
            s.Do("tap imgCameraBtn");
            s.Do("tap \"Remove Photo\"");
            s.Do("tap btnSaveProfile");
            Assert.Equal("", Me(s).ProfilePic);
        }

        [Fact]
        public void AFailedUploadKeepsTheCurrentPhoto()
        {
            using var s = new DeviceSession();
            OpenProfile(s);
            s.Do("tap imgCameraBtn");
            s.Do("tap \"Take Photo\"");
            s.Do("tap btnFinishCropping");
            s.WaitFor("[imgProfle] <bitmap>");
            s.Do("tap btnSaveProfile");
            var photo = Me(s).ProfilePic;

            s.Do("tap rlProfile");
            s.Do("tap imgCameraBtn");
            s.Do("tap \"Take Photo\"");
            // Network is static and every request is sent to it, so pointing it away from the
            // backend makes the upload fail.
            Xamarin.Android.Net.AndroidClientHandler.Network = "http://127.0.0.1:9";
            try
            {
                s.Do("tap btnFinishCropping");
                s.WaitFor("Something went wrong uploading your picture, try again!");
            }
            finally
            {
                // Restored in finally because later steps and tests share the same static address.
                Xamarin.Android.Net.AndroidClientHandler.Network = s.Backend.BaseUrl;
            }
            // After dismissing the error, saving keeps the photo from before.
            s.Do("tap OK");
            s.Do("tap btnSaveProfile");
            Assert.Equal(photo, Me(s).ProfilePic);
        }

        [Fact]
        public void ANumberIsAddedThroughOtpAndRemovedAfterConfirmationKeepingOneToTwo()
        {
            using var s = new DeviceSession();
            OpenProfile(s);
            s.Do("tap edtMobileNo");
            // The manage list shows the current number; picking row 1 opens the OTP screen with an
            // empty number field.
            Assert.Contains("[txt_tracker_num] \"9800000009\"", s.Screen);
            s.Do("item accountsManageRecyclerView 1");
            Assert.Contains("[edt_mobile_no] []", s.WaitFor("== OtpActivity"));
            s.VerifyNumber("9800000044");
            // The verified number is added after the first one, on screen and on the backend.
            Assert.Contains("[edtMobileNo] [9800000009, 9800000044]", s.WaitFor("[btnSaveProfile]"));
            Assert.Equal(new[] { "9800000009", "9800000044" }, Me(s).ContactNos);

            s.Do("wait 1000");
            s.Do("tap edtMobileNo");
            // With two numbers already, adding another is refused with a toast.
            s.Do("item accountsManageRecyclerView 2");
            Assert.Equal("You can add up to 2 numbers.", Phone.Toasts.Last());
            s.Do("tap btn_delete 1");
            // Cancelling the delete dialog keeps both numbers; confirming it leaves only the
            // number added through OTP.
            s.Do("tap Cancel");
            Assert.Equal(2, Me(s).ContactNos.Count);
            s.Do("tap btn_delete 1");
            Assert.Contains("Remove this number?", s.Screen);
            s.Do("tap Confirm");
            Assert.Contains("[edtMobileNo] [9800000044]", s.WaitFor("[btnSaveProfile]"));
            Assert.Equal(new[] { "9800000044" }, Me(s).ContactNos);

            s.Do("tap edtMobileNo");
            // Deleting the last remaining number is refused: at least one must stay.
            s.Do("tap btn_delete");
            Assert.Equal("At least one number is required.", Phone.Toasts.Last());
            Assert.Single(Me(s).ContactNos);
        }

        [Fact]
        public void ANumberAddedWithNoContactsStoredStillGoesBackToTheProfile()
        {
            using var s = new DeviceSession();
            OpenProfile(s);
            // Local contacts are wiped first, to show that adding a number still returns to the
            // profile when none are stored.
            new PCL.ContactDao().ClearAll();
            s.Do("tap edtMobileNo");
            s.Do("item accountsManageRecyclerView 1");
            s.VerifyNumber("9800000044");
            Assert.Contains("[edtMobileNo] [9800000009, 9800000044]", s.WaitFor("[btnSaveProfile]"));
        }

        [Fact]
        public void AboutShowsTheVersionAndTermsAndFaqOpenTheirPages()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            s.Do("tap btnMore");
            s.Do("tap rlAboutApp");
            Assert.Contains("[tvVersionNumber] \"Version 1.0\"", s.WaitFor("== AboutActivity"));
            s.Do("tap home");
            s.Do("tap rlTermsConditions");
            // Terms load in a web view, and the FAQ opens its page under the FAQs title.
            Assert.Contains("\"Terms and Conditions Terms and Conditions By using", s.WaitFor("[vWebView]"));
            s.Do("back");
            s.Do("tap rlFAQ");
            Assert.Contains("<https://prod.tracker.example/home/faq> \"FAQ FAQ Plan a trip", s.WaitFor("[txtTitle] \"FAQs\""));
        }

        [Fact]
        public void LogOutSignsOutOnTheBackendWipesLocalDataAndReturnsToTheStart()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            // The session key is read before signing out, to check afterwards that the backend
            // dropped it.
            var token = NotificationTests.Prefs.GetString("sessionKey", null);
            // A pushed notification gives sign-out something on the phone to clear.
            s.Do("push message=\"Ravi started a trip\" notificationType=TS");
            s.Do("tap btnMore");
            s.Do("tap rlLogout");
            Assert.Contains("Do you want to sign out?", s.Screen);
            s.Do("tap OK");
            s.WaitFor("[btnSignIn] (Sign in with Google)");
            Assert.False(s.Backend.Store.Sessions.ContainsKey(token));
            Assert.Null(NotificationTests.Prefs.GetString("userId", null));
            Assert.Empty(PCL.DAO.GetItems<PCL.Contacts>());
            Assert.Empty(Phone.Notifications);
        }

        [Theory]
        [InlineData("rlLogout", Resource.String.active_trip_logout_confirmation)]
        [InlineData("rlDeleteAccount", Resource.String.active_trip_delete_confirmation)]
        public void LogOutOrDeleteDuringATripEndsTheTripThenSignsOut(string row, int confirmation)
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            // Starts a trip so that sign-out and delete first meet the active-trip confirmation.
            var trip = TripRunTests.StartTripNow(s);
            s.Do("tap btnMore");
            s.Do("tap " + row);
            // Each row has its own confirmation text, read from the app's resources.
            Assert.Contains(Application.Context.GetString(confirmation), s.Screen);
            s.Do("tap OK");
            s.WaitFor("[btnSignIn] (Sign in with Google)");
            // EndTimestamp above 0 shows the trip was ended before the session was removed.
            Assert.True(trip.EndTimestamp > 0);
            Assert.Empty(s.Backend.Store.Sessions);
            Assert.Null(NotificationTests.Prefs.GetString("userId", null));
        }

        [Fact]
        public void DeleteAccountDeletesTheUserOnTheBackendAndReturnsToTheStart()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            s.Do("tap btnMore");
            s.Do("tap rlDeleteAccount");
            Assert.Contains("[txt_dialog_title] \"Delete account\"\n[txt_dialog_message] \"Your account and all its data will be deleted.\"", s.Screen);
            s.Do("tap OK");
            s.WaitFor("[btnSignIn] (Sign in with Google)");
            // The backend keeps no users once the only one is deleted.
            Assert.Empty(s.Backend.Store.Users);
            Assert.Null(NotificationTests.Prefs.GetString("userId", null));
        }
    }
}
