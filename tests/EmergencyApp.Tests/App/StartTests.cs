using System.Linq;
using DeviceHost;
using Xunit;

namespace EmergencyApp.Tests
{
    /// <summary>Issue 4: the app's start — tour, Google sign-in, terms, OTP, returning user, expired session, trip link.</summary>
    public class StartTests
    {
        [Fact]
        public void FirstStartShowsTheTourAfterThreeSecondsThenTheSignInButton()
        {
            using var s = new DeviceSession();
            Assert.DoesNotContain("CarouselActivity", s.Screen);
            s.Do("wait 3000");
            s.WaitFor("== CarouselActivity");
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
            s.Do("back");
            s.WaitFor("(the app has no screen open)");
        }

        [Fact]
        public void SignInCreatesTheUserAndANewUserLandsOnTheTerms()
        {
            using var s = new DeviceSession();
            s.SkipTour();
            s.SignIn("Ana Maria Lopez", "ana@example.com");
            s.WaitFor("== WebViewActivity");
            var user = s.Backend.Store.Users.Values.Single();
            Assert.Equal(("Ana Maria", "Lopez"), (user.FirstName, user.LastName));
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
            Assert.Equal(user.Id, prefs.GetString("userId", null));
            Assert.Equal(user.Id, s.Backend.Store.Sessions[prefs.GetString("sessionKey", null)]);
        }
    }
}
