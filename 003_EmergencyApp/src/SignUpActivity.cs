/*
 * Runs the launch and Google sign-in screen, which then routes the user to the next screen.
 * OnStart asks for permissions and then calls AfterPermissionCheck, which waits three seconds
 * before NextStep. NextStep either shows the carousel tour or calls GotoMainActivity, which uses
 * the stored profile to choose terms, OTP, contact sync or the landing screen. A new sign-in goes
 * from the Google intent through HandleSignInResult and SignUpUserApi to GetUserDetails, which
 * makes the same choice from the server profile. Any linkId taken from a deep link at creation is
 * resolved into trip data in AssociateAndNavigate.
 */
using System;

using Android.App;
using Android.Views;
using Android.Views.Animations;
using Android.OS;
using Android.Content;
using Android.Gms.Common.Apis;
using Android.Widget;
using Android.Gms.Auth.Api;
using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Common;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Text;
using EmergencyApp.PCL;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using ApplicationController = EmergencyApp.ApplicationController;
using EmergencyApp.Utils;
using Android.Locations;
using Android.Net;
using Newtonsoft.Json.Linq;
using Android.Content.PM;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EmergencyApp {
    [Activity(MainLauncher = true, Theme = "@style/AppTheme", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTask, AlwaysRetainTaskState = true)]
    [IntentFilter(new[] { "com.renrenia.emergencyapp.track" }, Categories = new[] { "android.intent.category.DEFAULT" })]
    [IntentFilter(new[] { Android.Content.Intent.ActionView }, Categories = new[] { Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable }, DataScheme = "https", DataHost = "eassist-dev.example")]
    [IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "eassist", DataHost = "track", DataPath = "/")]
    public class SignUpActivity : AbstractActivity, GoogleApiClient.IOnConnectionFailedListener, IResultCallback, GoogleApiClient.IConnectionCallbacks {
        Button btnSignIn;
        // Stays null when the device was offline in OnCreate, and every later use checks for null
        // before touching it.
        GoogleApiClient mGoogleApiClient;

        // Request code for the Google sign-in intent, which OnActivityResult tells apart from code
        // 500 used for the carousel.
        private const int RC_SIGN_IN = 7;
        private Context mContext;
        // Identifier taken from a deep link in OnCreate; AssociateAndNavigate turns it into trip
        // data when it is not empty.
        private string linkId;
        // Set by AfterPermissionCheck so the delayed NextStep is posted once per instance, even
        // though both OnStart and the permission result call it.
        private bool nextStepPosted;

        // Codes handed to AppPermission.RequestPermissionList in OnStart; their meaning is defined
        // by AppPermission.
        int[] permissionList = { 113, 112, 128, 109, 106, 129, 102, 132, 131 };

        #region OnCreate
        protected override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.NewLogin);

            mContext = this;

            InitUI();

            // The sign-in client is built only when online. Offline, SignIn and GotoMainActivity
            // find it null and skip their Google calls.
            if (PCL.ConnectivityService.IsConnected) {
                GoogleSignInOptions gso = new GoogleSignInOptions.Builder(GoogleSignInOptions.DefaultSignIn)
                                          .RequestScopes(new Android.Gms.Common.Apis.Scope("https://www.googleapis.com/auth/plus.login"))
                                          .RequestScopes(new Android.Gms.Common.Apis.Scope("https://www.googleapis.com/auth/plus.me"))
                                          .RequestScopes(new Android.Gms.Common.Apis.Scope("profile"))
                                          .RequestEmail()
                                          .RequestIdToken(GetString(Resource.String.default_web_client_id))
                                          .Build();

                // EnableAutoManage ties connect and disconnect to this activity's lifecycle, with
                // this activity as the failure listener.
                mGoogleApiClient = new GoogleApiClient.Builder(this)
                                   .EnableAutoManage(this, this)
                                   .AddApi(Android.Gms.Auth.Api.Auth.GOOGLE_SIGN_IN_API, gso).AddConnectionCallbacks(this).AddOnConnectionFailedListener(this).Build();
            }


            var appLinkData = Intent.Data;

            if (appLinkData != null && appLinkData.IsHierarchical) {

                string fullPath = Intent.DataString;

                // Links that do not start with eassist (the https form) carry the id as the last
                // path segment, e.g. ".../track/abc123" gives "abc123". Custom-scheme links read
                // it from the "param" extra instead, and the result may be null.
                if (!fullPath.StartsWith("eassist")) {
                    linkId = fullPath.Split(new char[] { '/' }).Last();
                } else {
                    linkId = Intent.Extras?.GetString("param");
                }


                Logger.DebugLog("MyAppDeep link clicked " + fullPath);
            }
        }

        protected override void OnStart() {

            base.OnStart();

            // Runtime permissions exist only from Android M. Earlier versions go straight on to
            // AfterPermissionCheck.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M) {
                // When RequestPermissionList returns true, a request is pending and
                // OnRequestPermissionsResult continues the flow. Otherwise it goes on at once.
                if (!AppPermission.RequestPermissionList(this, permissionList, AppPermission.PERMISSION_REQUEST_CODE)) {
                    AfterPermissionCheck();
                }
            }
            else {
                AfterPermissionCheck();
            }
        }

        private void AfterPermissionCheck() {
            if (nextStepPosted) {
                return;
            }
            nextStepPosted = true;
            var handler = new Handler();

            // NextStep waits 3000 ms, and the IsFinishing check keeps it from navigating after the
            // user has left.
            handler.PostDelayed(() => {
                if (!IsFinishing)
                    NextStep();
            }, 3000);

            // Starts the location lookup alongside the delay and does not wait for it.
            GetCurrentDeviceLocation();
        }



        private void NextStep() {

            if (SharedPrefsUtils.IsAppTourDone(this)) {
                // The button fades in only for a logged-out user. GotoMainActivity still decides
                // whether sign-in can be used or whether to navigate away.
                if (!SharedPrefsUtils.IsUserLoggedIn(this)) {
                    FadeInAnimation();
                }
                GotoMainActivity();
            }
            else {
                // The tour result comes back in OnActivityResult under code 500.
                StartActivityForResult(new Intent(this, typeof(CarouselActivity)), 500);
            }
        }
        #endregion


        #region InitUI
        private void InitUI() {

            btnSignIn = FindViewById<Button>(Resource.Id.btnSignIn);

            SetListeners();
        }
        #endregion

        #region SignIn UI
        // Reconnects the client after a suspension. Without this the client would stay
        // disconnected until SignIn or GotoMainActivity connects it again.
        public void OnConnectionSuspended(int cause) {

            if ((mGoogleApiClient != null)) {
                mGoogleApiClient.Connect();
            }
        }

        #region GoogleApiClient.IOnConnectionFailedListener

        // Any connection failure only shows a generic error dialog; the sign-in button keeps its
        // current state.
        public void OnConnectionFailed(ConnectionResult result) {

            Alert.ShowSingleActionDialog(mContext, "", GetString(Resource.String.ST_SOME_ERR), GetString(Resource.String.ST_OK), (obj) => {
                if ((obj != null)) {
                    obj.Dismiss();
                }
            });
        }
        #endregion

        #region GoogleApiClient.IResultCallback

        // Only GoogleSignInResult objects are handled. Any other result is ignored. This path
        // shows no progress dialog, unlike OnActivityResult.
        public void OnResult(Java.Lang.Object result) {
            GoogleSignInResult signInResult = result as GoogleSignInResult;
            if (signInResult != null) {
                btnSignIn.Visibility = ViewStates.Gone;
                HandleSignInResult(signInResult);
            }

        }
        #endregion

        #region GoogleApiClient.IConnectionCallbacks

        // Nothing happens on connect, so a user who tapped SignIn while disconnected must tap
        // again.
        public void OnConnected(Bundle connectionHint) {

        }

        #endregion



        #region Set Listeners
        private void SetListeners() {

            if (btnSignIn != null) {
                btnSignIn.Click += (object sender, EventArgs e) => {
                    SignIn();
                };
            }
        }
        #endregion

        #region Button Click Events
        // Needs a connected client. A disconnected client is only told to connect. A null client,
        // which means the device was offline at creation, makes the tap do nothing.
        private void SignIn() {
            if (PCL.ConnectivityService.IsConnected) {
                if (mGoogleApiClient != null && mGoogleApiClient.IsConnected) {
                    FadeOutAnimation();
                    // Clears the account signed in on this client before asking for a new sign-in
                    // intent.
                    Android.Gms.Auth.Api.Auth.GoogleSignInApi.SignOut(mGoogleApiClient);
                    Intent signInIntent = Android.Gms.Auth.Api.Auth.GoogleSignInApi.GetSignInIntent(mGoogleApiClient);
                    StartActivityForResult(signInIntent, RC_SIGN_IN);
                }
                else if (mGoogleApiClient != null) {
                    mGoogleApiClient.Connect();
                }
            }
            else {
                // Offline, the dialog closes the whole activity when dismissed.
                Alert.ShowSingleActionDialog(mContext, GetString(Resource.String.NoInternetConnection), GetString(Resource.String.CHECK_CONNECTION), GetString(Resource.String.ST_OK), (obj) => {
                    if (obj != null) {
                        obj.Dismiss();
                        Finish();
                    }
                });
            }
        }
        #endregion
        #endregion

		#region OnActivityResult, OnBackPressed

		protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) {

			base.OnActivityResult(requestCode, resultCode, data);

            // The carousel result is handled first and returns before the sign-in button is
            // hidden. Cancelling the tour backs out, and any other result runs NextStep again.
            if (requestCode == 500) {
                if (resultCode == Result.Canceled) {
                    OnBackPressed();
                }
                else {
                    NextStep();
                }
                return;
            }

			// The button is hidden for any other result. Only a cancelled sign-in fades it back
			// in.
			btnSignIn.Visibility = ViewStates.Gone;

			if (requestCode == RC_SIGN_IN && resultCode == Result.Ok) {
				GoogleSignInResult result = Android.Gms.Auth.Api.Auth.GoogleSignInApi.GetSignInResultFromIntent(data);
				ShowProgressDialog();
				HandleSignInResult(result);
			}
			else if (requestCode == RC_SIGN_IN && resultCode == Result.Canceled) {
				FadeInAnimation();
			}
		}

        #endregion

        #region Google SignIn API
        // Turns a Google account into a SignupRequestModel, filling only the fields that are not
        // empty, then sends it if online. On failure or offline it hides the progress dialog and
        // shows the button again.
        void HandleSignInResult(GoogleSignInResult result) {

            if (result != null && result.IsSuccess) {
                GoogleSignInAccount user = result.SignInAccount;

                SignupRequestModel requestModel = new SignupRequestModel();

                var name = user.DisplayName;

                if (!TextUtils.IsEmpty(user.DisplayName)) {

                    // The last space-separated word becomes the last name and the rest the first
                    // name. "Ann Marie Smith" has length 15, the last word is "Smith" (5), so the
                    // first name is Substring(0, 10) trimmed to "Ann Marie". A single word such as
                    // "Cher" gives last name "Cher" and an empty first name.
                    string[] s = Regex.Split(user.DisplayName, " ");

                    requestModel.LastName = s[s.Length - 1].Trim();

                    int lastNamelen = (s[s.Length - 1]).Length;

                    int index = (name.Length - lastNamelen);

                    requestModel.FirstName = name.Substring(0, index).Trim();
                }

                if (!TextUtils.IsEmpty(user.Email)) {

                    requestModel.Email = user.Email;
                }

                if (!TextUtils.IsEmpty(result.SignInAccount.IdToken)) {

                    requestModel.OAuthToken = result.SignInAccount.IdToken;
                }

                // DeviceId is read once for the check and once more for the assignment.
                if (!TextUtils.IsEmpty(DeviceUtil.DeviceId(this))) {

                    requestModel.DeviceId = DeviceUtil.DeviceId(this);
                }

                if (PCL.ConnectivityService.IsConnected) {

                    SignUpUserApi(requestModel);
                }
                else {
                    HideProgressDialog();
                    Alert.Show(this, GetString(Resource.String.CHECK_CONNECTION));
                    FadeInAnimation();
                }
            }
            else {
                HideProgressDialog();
                FadeInAnimation();
            }
        }
        #endregion


        #region Web Service APi
        // The async void method is fire-and-forget, and results come back only through the success
        // and error callbacks. The cancellation token comes from a new source that is never
        // cancelled.
        async void SignUpUserApi(SignupRequestModel requestModel) {
            btnSignIn.Visibility = ViewStates.Gone;

            await RestService.Instance.
                  SignUpApi("users/sign-in", requestModel, new System.Threading.CancellationTokenSource().Token, (successResponse) => {

                      // A null success body leaves the progress dialog up and the button hidden,
                      // with no navigation.
                      if (successResponse != null) {

                          btnSignIn.Visibility = ViewStates.Gone;

                          var jObj = JObject.Parse(successResponse);

                          // userId, iotKey and the session token from the sign-in response are
                          // saved, and the user is marked logged in before the profile is fetched.
                          SharedPrefsUtils.SetUserId(this, (string)jObj["userId"]);
                          SharedPrefsUtils.SetIotKey(this, (string)jObj["iotKey"]);
                          SharedPrefsUtils.SetSessionKey(this, (string)jObj["token"]);
                          SharedPrefsUtils.SetIsUserLoggedIn(mContext, true);

                          if (PCL.ConnectivityService.IsConnected) {
                              // Starts the terms HTML download without waiting for it, then
                              // fetches the profile that decides the next screen.
                              DownloadHtmlContent("https://terms.example/apptnc");
                              GetUserDetails((string)jObj["userId"]);
                          }
                          else {
                              Alert.Show(this, GetString(Resource.String.CHECK_CONNECTION));
                          }
                      }

                  }, (errorModel) => {
                      HideProgressDialog();
                      FadeInAnimation();
                      Alert.ShowSingleActionDialog(mContext, "", GetString(Resource.String.ST_SOME_ERR), GetString(Resource.String.ST_OK), (obj) => {
                          if ((obj != null)) {
                              obj.Dismiss();
                          }
                      });
                  });

        }

        // Fetches the profile and picks the next screen. The order is: terms not accepted, then no
        // emergency contacts, then contact sync if online, otherwise landing. Offline at call time
        // it does nothing.
        async void GetUserDetails(string userId) {

            if (PCL.ConnectivityService.IsConnected) {

                await RestService.Instance.GetUserProfileApi(userId, new System.Threading.CancellationTokenSource().Token, async (string successResponse) => {

                    // An empty profile marks the user logged out and stops, with no navigation or
                    // dialog.
                    if (string.IsNullOrEmpty(successResponse)) {
                        SharedPrefsUtils.SetIsUserLoggedIn(mContext, false);
                        return;
                    }
                    // The raw JSON is stored as well, because GotoMainActivity parses it on later
                    // launches.
                    SharedPrefsUtils.SetUserProfile(this, successResponse);

                    JObject userProfile = JObject.Parse(successResponse);

                    bool acceptedTerms = (bool)userProfile["acceptedTerms"];
                    JArray emergencyContacts = userProfile["contactNos"] as JArray;

                    SharedPrefsUtils.SetIsTermsConditionsAccepted(this, acceptedTerms);

                    if (!acceptedTerms) {
                        HideProgressDialog();
                        Bundle extras = new Bundle();
                        extras.PutInt(Constants.KEY_WEB_CONTENT_TYPE, (int)Constants.WebViewContentType.TermsConditions);
                        SwitchToActivity(this, typeof(WebViewActivity), extras);
                    }
                    else if (emergencyContacts.Count() <= 0) {
                        UIUtils.SwitchToActivity(this, typeof(OtpActivity), null);
                    }
                    else if (PCL.ConnectivityService.IsConnected) {
                        GetEmergencyContactsAPI();
                    }
                    else {
                        await AssociateAndNavigate();
                    }

                }, delegate (ErrorModel errorModel) {
                    // Any profile error logs the user out locally. An expired session also wipes
                    // everything. Other errors end this activity once the dialog is closed.
                    SharedPrefsUtils.SetIsUserLoggedIn(mContext, false);
                    HideProgressDialog();
                    if (errorModel != null && errorModel.Status == Constants.SESSION_EXPIRED) {
                        SignOutForUnAuthorizedUser();
                    }
                    else {
                        Alert.ShowSingleActionDialog(mContext, "", GetString(Resource.String.ST_SOME_ERR), GetString(Resource.String.ST_OK), (obj) => {
                            if ((obj != null)) {
                                obj.Dismiss();
                            }
                            FinishActivity();
                        });
                    }
                });
            }
        }
        #endregion

        #region Animations
        // The button is made visible before the animation starts, so it stays shown once the
        // fade-in ends.
        private void FadeInAnimation() {
            btnSignIn.Visibility = ViewStates.Visible;
            Animation inAnimation = AnimationUtils.LoadAnimation(ApplicationContext, Resource.Animation.login_button_fade_in_animation);
            btnSignIn.StartAnimation(inAnimation);
        }

        private void FadeOutAnimation() {
            btnSignIn.Visibility = ViewStates.Gone;
            Animation outAnimation = AnimationUtils.LoadAnimation(ApplicationContext, Resource.Animation.login_button_fade_out_animation);
            btnSignIn.StartAnimation(outAnimation);
        }
        #endregion

        #region Goto Methods
        // Launch-time routing from stored data. A missing or blank stored profile forces the
        // logged-out state, so the parse below only runs on a saved profile.
        public async void GotoMainActivity() {
            if (string.IsNullOrWhiteSpace(SharedPrefsUtils.GetUserProfile(this))) {
                SharedPrefsUtils.SetIsUserLoggedIn(this, false);
            }
            if (SharedPrefsUtils.IsUserLoggedIn(this)) {
                var JObj = JObject.Parse(SharedPrefsUtils.GetUserProfile(this));
                JArray emergencyContacts = JObj["contactNos"] as JArray;

                //If T&C accepted is false, then service call even though we have local data is because we have to actually check T&C is accepted or not
                if (PCL.ConnectivityService.IsConnected && !SharedPrefsUtils.IsTermsConditionsAccepted(this)) {
                    ShowProgressDialog();
                    GetUserDetails(SharedPrefsUtils.GetUserId(this));
                }
                else if (emergencyContacts.Count() <= 0) {
                    ShowProgressDialog();
                    UIUtils.SwitchToActivity(this, typeof(OtpActivity), null);

                }
                else if (PCL.ConnectivityService.IsConnected) {
                    ShowProgressDialog();
                    GetEmergencyContactsAPI();
                }
                else {
                    await AssociateAndNavigate();
                }
            }
            else {
                // Logged out and online: a connected client shows and enables the button.
                // Otherwise it only starts a connection. Offline it does nothing.
                if (PCL.ConnectivityService.IsConnected) {

                    if (mGoogleApiClient != null && mGoogleApiClient.IsConnected) {
                        FadeInAnimation();
                        btnSignIn.Enabled = true;
                        HideProgressDialog();
                    }
                    else if (mGoogleApiClient != null) {
                        mGoogleApiClient.Connect();
                        // Connect is asynchronous. The sign-in button shown by NextStep stays
                        // available, and SignIn connects again if the client is still disconnected.
                    }
                }
            }
        }



        // Opens the landing screen. When a deep-link id exists and the device is online, it first
        // asks the server for the trackee and trip ids and passes them as extras. Any error,
        // offline state or missing id opens landing with no extras.
        async Task AssociateAndNavigate() {

            if (!string.IsNullOrEmpty(linkId)) {
                if (PCL.ConnectivityService.IsConnected) {

                    ShowProgressDialog();
                    await RestService.Instance.GetTripIdFromLinkIdApi(linkId, new System.Threading.CancellationTokenSource().Token, (string success) => {
                        HideProgressDialog();
                        LinkIdResponseModel linkIdResponse = JsonConvert.DeserializeObject<LinkIdResponseModel>(success);
                        Bundle extras = new Bundle();
                        extras.PutString(Constants.TAG_TRIPTRACKEE_ID, linkIdResponse.TrackeeId);
                        extras.PutString(Constants.TAG_TRIP_ID, linkIdResponse.TripInstanceId);
                        SwitchToActivity(this, typeof(LandingActivityNew), extras);

                    }, (errorModel) => {
                        HideProgressDialog();
                        SwitchToActivity(this, typeof(LandingActivityNew), null);
                    });
                }
                else {
                    SwitchToActivity(this, typeof(LandingActivityNew), null);
                }
            }
            else {
                SwitchToActivity(this, typeof(LandingActivityNew), null);
            }
        }
        #endregion

        // Asks for the current location and ignores the result in its callback.
        async void GetCurrentDeviceLocation() {
            CurrentLocationUtil.GetCurrentLocation(this, (obj) => {

            });
        }




        #region Web Service Calls
        // Runs the contact sync, then routes from what is stored locally. Saved Contacts rows lead
        // to AssociateAndNavigate. None leads to landing with the SAVE_CONTACTS action.
        public async void GetEmergencyContactsAPI() {
            if (PCL.ConnectivityService.IsConnected) {
                // The return value of this call is discarded. The user id is read again in the
                // call below.
                SharedPrefsUtils.GetUserId(this);

                await RestService.Instance.GetEmergencyContactsApi(SharedPrefsUtils.GetUserId(this), new System.Threading.CancellationTokenSource().Token, delegate (ErrorModel errorModel) {

                    if (errorModel != null && errorModel.Status == Constants.SESSION_EXPIRED) {
                        SignOutForUnAuthorizedUser();
                    }
                    Logger.DebugLog("AddTrackerActivity" + errorModel.Message);
                });

                // An expired session has wiped the local data and restarted this screen.
                if (!SharedPrefsUtils.IsUserLoggedIn(this))
                    return;

                if (DAO.GetItems<PCL.Contacts>().Any()) {
                    await AssociateAndNavigate();
                }
                else {
                    Bundle extras = new Bundle();
                    extras.PutString(Constants.KEY_ACTION, Constants.SAVE_CONTACTS);
                    SwitchToActivity(this, typeof(LandingActivityNew), extras);
                }
            }
        }

        // Clears the session: cancels every notification and clears the app-wide userId,
        // preferences and database tables. It then relaunches this activity through
        // GoToActivityClearAll.
        void SignOutForUnAuthorizedUser() {

            NotificationManager notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
            notificationManager.CancelAll();
            ((ApplicationController)ApplicationContext).userId = null;
            SharedPrefsUtils.ClearAll(this);
            DatabaseManager.DeleteTables();
            GoToActivityClearAll(this, typeof(SignUpActivity), null);
        }

		// Fetches the terms HTML at the given url. Errors are ignored and the result is not used
		// here.
		public async void DownloadHtmlContent(string url) {

            var cancellationTokenSource = new System.Threading.CancellationTokenSource();

            await RestService.Instance.GetHtmlContentApi<HtmlContentModel>(url, cancellationTokenSource.Token, delegate (ErrorModel errorModel) {
            });
        }
        #endregion

		#region PermissionValidation

        // Sorts each denied permission by whether the system would still show a rationale. A deny
        // with no rationale (the user chose "don't ask again") is always-denied, and any other
        // deny is plain-denied. Only when nothing was denied does the flow go on to
        // AfterPermissionCheck.
        public override void
        OnRequestPermissionsResult(
        int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) {

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            if (requestCode == AppPermission.PERMISSION_REQUEST_CODE) {
                List<string> deniedPermissions = new List<string>();
                List<string> alwaysDeniedPermissions = new List<string>();

                for (int i = 0; i < grantResults.Length; i++) {
                    if (grantResults[i] != Android.Content.PM.Permission.Granted) {
                        if (!ShouldShowRequestPermissionRationale(permissions[i])) {
                            alwaysDeniedPermissions.Add(permissions[i]);
                        }
                        else if (grantResults[i] != Android.Content.PM.Permission.Granted) {
                            deniedPermissions.Add(permissions[i]);
                        }
                    }
                }

                // Plain denials take priority. For results [Granted, Denied with rationale, Denied
                // without], one plain denial triggers ShowPermissionDialog, and the rationale
                // dialog is not shown this round.
                if (deniedPermissions.Count() > 0) {
                    AppPermission.ShowPermissionDialog(this, deniedPermissions);
                }
                else if (alwaysDeniedPermissions.Count() > 0) {
                    AppPermission.ShowRationalDialog(this);
                }
                else
                    AfterPermissionCheck();
            }
            else {

                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }
        }

        #endregion
    }
}
