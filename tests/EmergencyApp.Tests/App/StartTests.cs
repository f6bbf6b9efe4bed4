/*
 * Walks the app's first screens in order, tour, sign-in, terms and number verification, then the
 * restart paths for a returning user, an expired session and an opened trip link. Screens are
 * checked through "== Name" fragments of the screen text. What each step saved is read from the
 * backend store or the default shared preferences. SkipTour, SignIn, AcceptTerms, VerifyNumber,
 * OnboardWithContacts and Restart are DeviceSession helpers that later tests chain to reach a
 * step, so a change in an early step shows up across the file.
 */
using System.Linq;
using DeviceHost;
using Xunit;

namespace EmergencyApp.Tests
{
    /// <summary>The app's start — tour, Google sign-in, terms, OTP, returning user, expired session, trip link.</summary>
    public class StartTests
    {
        [Fact]
        public void FirstStartShowsTheTourAfterThreeSecondsThenTheSignInButton()
        {
            using var s = new DeviceSession();
            // The tour is not shown at once, only after the 3-second wait.
            Assert.DoesNotContain("CarouselActivity", s.Screen);
            s.Do("wait 3000");
            s.WaitFor("== CarouselActivity");
            // Two "next" taps and Done reach the sign-up screen.
            s.Do("tap btn_next");
            s.Do("tap btn_next");
            s.Do("tap Done");
            Assert.Contains("[btnSignIn] (Sign in with Google)", s.WaitFor("== SignUpActivity"));
        }

        [Fact]
        public void BackOnTheTourClosesTheApp()
        {
            using var s = new DeviceSession();
            s.Do("wait 3000");
            s.WaitFor("== CarouselActivity");
            // Back on the tour closes the app rather than skipping to sign-in.
            s.Do("back");
            s.WaitFor("(the app has no screen open)");
        }

        [Fact]
        public void SignInCreatesTheUserAndANewUserLandsOnTheTerms()
        {
            using var s = new DeviceSession();
            s.SkipTour();
            // A three-word name is split so the last word becomes the last name and the first two
            // the first name.
            s.SignIn("Ana Maria Lopez", "ana@example.com");
            s.WaitFor("== WebViewActivity");
            var user = s.Backend.Store.Users.Values.Single();
            Assert.Equal(("Ana Maria", "Lopez"), (user.FirstName, user.LastName));
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
            Assert.Equal(user.Id, prefs.GetString("userId", null));
            // The stored session key maps to the new user's id on the backend.
            Assert.Equal(user.Id, s.Backend.Store.Sessions[prefs.GetString("sessionKey", null)]);
        }

        [Fact]
        public void AcceptingTheTermsSavesThemAndGoesOnToOtp()
        {
            using var s = new DeviceSession();
            s.SkipTour();
            s.SignIn("Ana Lopez", "ana@example.com");
            s.WaitFor("cbAccept");
            // Agree stays disabled until the accept box is ticked.
            Assert.Contains("[btnAgree] (Agree) (disabled)", s.Screen);
            s.AcceptTerms();
            s.WaitFor("== OtpActivity");
            Assert.True(s.Backend.Store.Users.Values.Single().AcceptedTerms);
        }

        [Fact]
        public void DecliningTheTermsSignsOutAndWipesLocalData()
        {
            using var s = new DeviceSession();
            s.SkipTour();
            s.SignIn("Ana Lopez", "ana@example.com");
            s.WaitFor("btnDontAgree");
            s.Do("tap btnDontAgree");
            // Declining and confirming clears the backend sessions and the stored user id but
            // keeps the tour flag, so the tour is not shown again.
            s.Do("tap Yes");
            s.WaitFor("== SignUpActivity");
            Assert.Empty(s.Backend.Store.Sessions);
            Assert.Equal("", Prefs.GetString("userId", ""));
            Assert.True(Prefs.GetBoolean("IsAppTourDone", false));
        }

        [Fact]
        public void VerifyingTheNumberAddsItToTheProfileAndAsksForContacts()
        {
            using var s = new DeviceSession();
            s.SkipTour();
            s.SignIn("Ana Lopez", "ana@example.com");
            s.AcceptTerms();
            s.WaitFor("btn_send_otp");
            // A five-digit number is refused with a toast, and no OTP is sent, so LastOtp stays
            // null.
            s.Do("type edt_mobile_no 98000");
            s.Do("tap btn_send_otp");
            Assert.Contains("valid", Phone.Toasts.Last());
            Assert.Null(s.Backend.Store.LastOtp);
            // The number is typed with a space, yet it is stored as ten digits without it.
            s.VerifyNumber("98000 00009");
            s.WaitFor("(Save Contacts)");
            Assert.Equal(new[] { "9800000009" }, s.Backend.Store.Users.Values.Single().ContactNos);
        }

        [Fact]
        public void AWrongCodeShowsTheBackendsError()
        {
            using var s = new DeviceSession();
            s.SkipTour();
            s.SignIn("Ana Lopez", "ana@example.com");
            s.AcceptTerms();
            s.WaitFor("btn_send_otp");
            s.Do("type edt_mobile_no 9800000009");
            s.Do("tap btn_send_otp");
            s.WaitFor("btn_verify");
            // Picks a digit that cannot match: a code of 1111 gets 2222 typed, any other code gets
            // 1111.
            var wrong = s.Backend.Store.LastOtp == "1111" ? "2" : "1";
            foreach (var box in new[] { "one", "two", "three", "four" })
                s.Do($"type txt_otp_{box} {wrong}");
            s.Do("tap btn_verify");
            s.WaitFor("Invalid OTP");
            // A failed verification adds no number.
            Assert.Empty(s.Backend.Store.Users.Values.Single().ContactNos);
        }

        [Fact]
        public void AReturningUserGoesStraightToTheMainScreen()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            // After a restart a signed-in user reaches home after the 3-second wait, and the log
            // shows no new sign-in screen.
            s.Restart();
            s.Do("wait 3000");
            s.WaitFor("[btnTrip]");
            Assert.DoesNotContain("SignInHubActivity", s.Log);
        }

        [Fact]
        public void AnExpiredSessionWipesLocalDataAndShowsTheStartScreen()
        {
            using var s = new DeviceSession();
            s.SkipTour();
            s.SignIn("Ana Lopez", "ana@example.com");
            s.WaitFor("cbAccept");
            // Removing every backend session makes the stored key stale before the restart.
            s.Backend.Store.Sessions.Clear();
            s.Restart();
            s.Do("wait 3000");
            s.WaitFor("(Sign in with Google)");
            Assert.Equal("", Prefs.GetString("userId", ""));
            Assert.DoesNotContain("LandingActivityNew", s.Screen);
        }

        [Fact]
        public void ATripLinkOpensTheMainScreenOnThatTrip()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            var ravi = new OtherUser(s, "Ravi", "Kumar", "ravi@example.com", "9800000001");
            var instance = ravi.StartTrip(ravi.PlanTrip("9800000009", System.DateTime.Today, 0));
            // The share endpoint returns the linkId that the opened link carries as its path.
            var linkId = ravi.Send(System.Net.Http.HttpMethod.Get, $"api/users/{ravi.Id}/tripInstance/{instance}/share", null).GetProperty("linkId").GetString();
            s.Do("open https://eassist-dev.example/" + linkId);
            s.Do("wait 3000");
            s.WaitFor("== LandingActivityNew");
            // The main screen's intent extras carry the trackee and trip ids taken from the link.
            var extras = Phone.TopActivity.Intent.Extras;
            Assert.Equal((ravi.Id, instance), (extras.GetString(Constants.TAG_TRIPTRACKEE_ID), extras.GetString(Constants.TAG_TRIP_ID)));
        }

        static Android.Content.ISharedPreferences Prefs => Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
    }
}
