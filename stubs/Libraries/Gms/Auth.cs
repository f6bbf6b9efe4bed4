// Stand-in for Google Sign-In (Android.Gms.Auth.Api, .SignIn): a small account picker over the device's accounts.
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Common.Apis;
using Android.OS;
using Android.Widget;

namespace Android.Gms.Auth.Api
{
    public static class Auth
    {
        public static readonly Android.Gms.Common.Apis.Api GOOGLE_SIGN_IN_API = new Android.Gms.Common.Apis.Api();
        public static readonly GoogleSignInApi GoogleSignInApi = new GoogleSignInApi();
    }

    public class GoogleSignInApi
    {
        /// <summary>
        /// The intent opens a local account picker, not the Google sign-in screen the real API
        /// starts.
        /// </summary>
        public Intent GetSignInIntent(GoogleApiClient client) => new Intent(client.Context, typeof(SignInHubActivity));

        public GoogleSignInResult GetSignInResultFromIntent(Intent data)
        {
            var e = data?.Extras;
            if (e == null || !e.ContainsKey("email"))
                return new GoogleSignInResult();
            return new GoogleSignInResult { SignInAccount = new GoogleSignInAccount { DisplayName = e.GetString("name"), Email = e.GetString("email"), IdToken = e.GetString("idToken") } };
        }

        /// <summary>
        /// Sign-out does nothing here; the real call clears the signed-in account, so the next
        /// sign-in asks again.
        /// </summary>
        public PendingResult SignOut(GoogleApiClient client) => new PendingResult();
    }
}

namespace Android.Gms.Auth.Api.SignIn
{
    public class GoogleSignInOptions : Java.Lang.Object
    {
        public static readonly GoogleSignInOptions DefaultSignIn = new GoogleSignInOptions();

        public class Builder : Java.Lang.Object
        {
            public Builder(GoogleSignInOptions options) { }
            public Builder RequestScopes(Scope scope) => this;
            public Builder RequestEmail() => this;
            /// <summary>
            /// The server client id is ignored; the real builder asks Google for an id token issued
            /// for that client.
            /// </summary>
            public Builder RequestIdToken(string serverClientId) => this;
            public GoogleSignInOptions Build() => new GoogleSignInOptions();
        }
    }

    public class GoogleSignInResult : Java.Lang.Object
    {
        public bool IsSuccess => SignInAccount != null;
        public GoogleSignInAccount SignInAccount { get; internal set; }
    }

    public class GoogleSignInAccount : Java.Lang.Object
    {
        public string DisplayName { get; internal set; }
        public string Email { get; internal set; }
        public string IdToken { get; internal set; }
    }

    // The picker: one button per device account (its e-mail); the id token is base64 of "email|name", no secret.
    class SignInHubActivity : Activity
    {
        protected internal override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var list = new LinearLayout(this) { Orientation = Orientation.Vertical };
            list.AddView(new TextView(this) { Text = "Choose an account" });
            foreach (var a in DeviceHost.Phone.Accounts)
            {
                var b = new Button(this) { Text = a.Email };
                b.Click += (s, e) =>
                {
                    var token = Convert.ToBase64String(Encoding.UTF8.GetBytes(a.Email + "|" + a.Name));
                    SetResult(Result.Ok, new Intent().PutExtra("name", a.Name).PutExtra("email", a.Email).PutExtra("idToken", token));
                    Finish();
                };
                list.AddView(b);
            }
            var cancel = new Button(this) { Text = "Cancel" };
            cancel.Click += (s, e) => OnBackPressed();
            list.AddView(cancel);
            SetContentView(list);
        }

        public override void OnBackPressed()
        {
            SetResult(Result.Canceled);
            Finish();
        }
    }
}
