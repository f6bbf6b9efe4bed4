namespace EmergencyApp.Tests
{
    /// <summary>
    /// The steps a person takes to get a new user to the main screen, for the tests of later screens.
    /// </summary>
    public static class Flows
    {
        public static void SkipTour(this DeviceSession s)
        {
            s.Do("wait 3000");
            s.WaitFor("btn_skip");
            s.Do("tap btn_skip");
        }

        public static void SignIn(this DeviceSession s, string name, string email)
        {
            s.Do($"account \"{name}\" {email}");
            s.WaitFor("btnSignIn");
            s.Do("tap btnSignIn");
            s.Do("tap " + email);
        }

        public static void AcceptTerms(this DeviceSession s)
        {
            s.WaitFor("cbAccept");
            s.Do("tap cbAccept");
            s.Do("tap btnAgree");
        }

        public static void VerifyNumber(this DeviceSession s, string number)
        {
            s.WaitFor("btn_send_otp");
            s.Do("type edt_mobile_no " + number);
            s.Do("tap btn_send_otp");
            s.WaitFor("btn_verify");
            var code = s.Backend.Store.LastOtp;
            s.Do("type txt_otp_one " + code[0]);
            s.Do("type txt_otp_two " + code[1]);
            s.Do("type txt_otp_three " + code[2]);
            s.Do("type txt_otp_four " + code[3]);
            s.Do("tap btn_verify");
        }

        /// <summary>A new user from the first start to the main screen (asked to save emergency contacts).</summary>
        public static void Onboard(this DeviceSession s, string name, string email, string number)
        {
            s.SkipTour();
            s.SignIn(name, email);
            s.AcceptTerms();
            s.VerifyNumber(number);
            s.WaitFor("== LandingActivityNew");
        }
    
        /// <summary>
        /// A new user with the phone contacts Ravi (+919800000001) and Meera (09800000002) saved as
        /// emergency contacts, on the home screen.
        /// </summary>
        public static void OnboardWithContacts(this DeviceSession s, string name = "Ana Lopez", string email = "ana@example.com", string number = "9800000009")
        {
            s.Do("contact Ravi +919800000001");
            s.Do("contact Meera 09800000002");
            s.Onboard(name, email, number);
            s.Do("tap btn_add");
            s.WaitFor("== ContactsActivity");
            s.Do("item lstMyContacts 1");
            s.Do("item lstMyContacts 2");
            s.Do("tap addcontacts");
            s.WaitFor("btn_remove");
            s.Do("tap btnStartTracking");
            s.WaitFor("[btnTrip]");
        }
    }
}
