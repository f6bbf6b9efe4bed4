/*
 * Runs the settings screen: rows open other screens through the landing activity, and two rows
 * lead to sign-out and account deletion. Both ask for confirmation first. When a trip is active,
 * they send a stop action to the tracking service and wait for its trip-stopped local broadcast
 * before calling the server. A successful call cancels notifications, clears the user id, shared
 * preferences and database tables, and restarts at the sign-up screen with the back stack cleared.
 * A local broadcast receiver, registered on resume and unregistered on pause, keeps the connection
 * icon matched to the stored flag.
 */
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Support.V4.Content;
using EmergencyApp.PCL;
using EmergencyApp.LocationTracking;

namespace EmergencyApp
{
    public class SettingsFragment : AbstractFragment
    {
        private RelativeLayout rlNotifications;
        private RelativeLayout rlAboutApp;
        private RelativeLayout rlTermsConditions;
        private RelativeLayout rlFAQ;
        private RelativeLayout rlProfile;
        private RelativeLayout rlLogout;

        /// <summary>
        /// Set to the host activity in OnCreateView. The server callbacks and AfterTripStopped use
        /// it instead of Activity, which returns null once the fragment is detached.
        /// </summary>
        Context context;
        private ImageView imgConnectNext;
        private LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;

        /// <summary>
        /// Token source for the logout request; DeleteAccountApiCall creates its own.
        /// </summary>
        CancellationTokenSource cts = new CancellationTokenSource();

        private RelativeLayout rlDeleteAccount;

        /// <summary>
        /// Static, so it outlives this fragment. It is set true before the active-trip delete
        /// dialog is shown and reset only after a successful delete.
        /// </summary>
        public static bool shouldDeleteAccount;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_settings, container, false);
            // context is captured before the listeners are attached, since the callbacks they lead
            // to depend on it.
            context = Activity;
            SetToolBar(view);
            InitUI(view);
            // Listeners are attached after InitUI, which finds the rows they use.
            SetListeners();
            return view;
        }

        private void SetToolBar(View view)
        {
            var toolBar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            ((AbstractActivity)Activity).SetSupportActionBar(toolBar);
            var btnSOS = View.Inflate(Activity, Resource.Layout.sos_button, null);
            btnSOS.FindViewById<TextView>(Resource.Id.textSos).SetText(Resource.String.settings);
            ((AbstractActivity)Activity).SetMyActionBar((LandingActivityNew)Activity, btnSOS);
        }

        private void InitUI(View view)
        {
            rlNotifications = view.FindViewById<RelativeLayout>(Resource.Id.rlNotifications);
            rlAboutApp = view.FindViewById<RelativeLayout>(Resource.Id.rlAboutApp);
            rlTermsConditions = view.FindViewById<RelativeLayout>(Resource.Id.rlTermsConditions);
            rlFAQ = view.FindViewById<RelativeLayout>(Resource.Id.rlFAQ);
            rlProfile = view.FindViewById<RelativeLayout>(Resource.Id.rlProfile);
            rlLogout = view.FindViewById<RelativeLayout>(Resource.Id.rlLogout);
            ((LandingActivityNew)Activity).btnContacts.Visibility = ViewStates.Gone;
            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnectNext);
            rlDeleteAccount = view.FindViewById<RelativeLayout>(Resource.Id.rlDeleteAccount);
        }

        public override void OnResume()
        {
            base.OnResume();
            if (localCnsConnectionChangeReceiver == null)
                localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(updateConnectionIcon);
            // Refreshes the icon on resume, since broadcasts sent while paused were missed.
            updateConnectionIcon();
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(localCnsConnectionChangeReceiver, new IntentFilter("com.renrenia.location.connectnext.connectionchange.broadcast"));
        }

        public override void OnPause()
        {
            if (localCnsConnectionChangeReceiver != null)
            {
                // Unregister errors are swallowed so base.OnPause is still called.
                try { LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(localCnsConnectionChangeReceiver); }
                catch { }
            }
            base.OnPause();
        }


        void updateConnectionIcon()
        {
            if (imgConnectNext != null)
            {
                imgConnectNext.Selected = SharedPrefsUtils.IsCnsConnected(Context);
            }
        }


        private void SetListeners()
        {
            // Casting a null Activity gives null, so with ?. a tap after detaching does nothing.
            rlNotifications.Click += (sender, e) =>
            {
                ((LandingActivityNew)Activity)?.LoadNotificationSettingsFragment();
            };
            rlAboutApp.Click += (sender, e) =>
            {
                ((LandingActivityNew)Activity)?.LoadAboutFragment();
            };
            // Terms open without a connectivity check, while FAQs below require a connection.
            rlTermsConditions.Click += (sender, e) =>
            {
                ((LandingActivityNew)Activity)?.LoadWebviewFragment((int)LandingActivityNew.WEBVIEWSTATES.TERMS_CONDITIONS);
            };
            rlFAQ.Click += (sender, e) =>
            {
                if (ConnectivityService.IsConnected)
                {
                    ((LandingActivityNew)Activity)?.LoadWebviewFragment((int)LandingActivityNew.WEBVIEWSTATES.FAQS);
                }
                else
                {
                    Alert.Show((LandingActivityNew)Activity, GetString(Resource.String.no_internet));
                }
            };
            rlProfile.Click += (sender, e) =>
            {
                ((LandingActivityNew)Activity)?.LoadProfileFragment();
            };
            rlLogout.Click += (sender, e) =>
            {
                SignOut();
            };
            rlDeleteAccount.Click += (sender, e) =>
            {
                DeleteAccount();
            };
        }

        private void SignOut()
        {
            // An active trip must be stopped first; the user is warned, and the trip is stopped
            // before logging out.
            if (SharedPrefsUtils.GetActiveTripInstance(Activity) != null)
            {
                Alert.Show((AbstractActivity)Activity, GetString(Resource.String.active_trip_logout_confirmation), GetString(Resource.String.ok), () =>
                {
                    StopTripAndLogout();
                }, GetString(Resource.String.cancel), () => { });
            }
            else
            {
                Alert.Show((AbstractActivity)Activity, GetString(Resource.String.logout_warning_message), GetString(Resource.String.ok), () =>
                {
                    LogoutApiCall();
                }, GetString(Resource.String.cancel), () => { });
            }
        }

        private void StopTripAndLogout()
        {
            if (ConnectivityService.IsConnected)
            {
                // Sends the stop action to the tracking service; the logout follows once the trip
                // has stopped.
                AfterTripStopped(LogoutApiCall);
                // The trip-stopped receiver is registered above, before this start request, so a
                // quick stop broadcast is not missed.
                Intent serviceIntent = new Intent(((AbstractActivity)Activity), typeof(TripTrackingService));
                serviceIntent.SetAction("com.renrenia.emergencyapp.tracking.stopforeground");
                ((AbstractActivity)Activity).StartService(serviceIntent);
            }
            else
            {
                // When offline, nothing is stopped and the user stays signed in.
                Alert.Show((LandingActivityNew)Activity, GetString(Resource.String.no_internet));
            }
        }

        /// <summary>
        /// Runs the action once, when the tracking service reports the trip stopped, so the trip is
        /// ended on the server while the user is still signed in.
        /// </summary>
        private void AfterTripStopped(System.Action action)
        {
            // Declared as null first so the lambda can refer to this receiver and unregister it.
            CallReceiver tripStoppedReceiver = null;
            tripStoppedReceiver = new CallReceiver
            {
                onReceive = intent =>
                {
                    // Unregistering before running the action means it runs only once, even if
                    // more trip-stopped broadcasts follow.
                    LocalBroadcastManager.GetInstance(context).UnregisterReceiver(tripStoppedReceiver);
                    action();
                }
            };
            LocalBroadcastManager.GetInstance(context).RegisterReceiver(tripStoppedReceiver, new IntentFilter(TripTrackingService.TripStoppedBroadcast));
        }

        public async void LogoutApiCall()
        {
            // The activity is captured before the await so the callbacks can hide the progress
            // dialog on it.
            LandingActivityNew landingActivity = Activity as LandingActivityNew;
            if (ConnectivityService.IsConnected)
            {
                landingActivity.ShowProgressDialog();
                // On success the steps are: hide progress, cancel all notifications, clear local
                // data, then open SignUpActivity with the back stack cleared. On failure only the
                // error message is shown and local data is kept.
                await RestService.Instance.LogoutApi(SharedPrefsUtils.GetUserId((AbstractActivity)context), cts.Token, (string successData) =>
                 {
                     landingActivity.HideProgressDialog();
                     (context.GetSystemService(Context.NotificationService) as NotificationManager).CancelAll();
                     ClearData();
                     GoToActivityClearAll((AbstractActivity)context, typeof(SignUpActivity), null);

                 }, (errorModel) =>
                 {
                     landingActivity.HideProgressDialog();
                     Alert.Show((AbstractActivity)context, errorModel.Message);
                 });
            }
            else
            {
                // When offline, sign-out happens only on the device: data is cleared and the
                // sign-up screen opens without a server call.
                ClearData();
                GoToActivityClearAll((AbstractActivity)Activity, typeof(SignUpActivity), null);
            }
        }

        /// <summary>
        /// Clears the in-memory user id on the application object, all shared preferences and the
        /// database tables, so no account data remains for the next sign-in.
        /// </summary>
        private void ClearData()
        {
            ApplicationController applicationController = (ApplicationController)context.ApplicationContext;
            applicationController.userId = null;
            SharedPrefsUtils.ClearAll(context);
            DatabaseManager.DeleteTables();
        }

        private void DeleteAccount()
        {
            if (SharedPrefsUtils.GetActiveTripInstance(Activity) != null)
            {
                shouldDeleteAccount = true;
                Alert.Show((AbstractActivity)Activity, GetString(Resource.String.active_trip_delete_confirmation), GetString(Resource.String.ok), () =>
                {
                    StopTripAndDeleteAccount();
                }, GetString(Resource.String.cancel), () => { });
            }
            else
            {
                // With no active trip, the warning dialog has a title, and OK calls the delete
                // request directly.
                Alert.Show(Activity, GetString(Resource.String.title_delete_account), GetString(Resource.String.delete_account_warning_message), GetString(Resource.String.ok),
                () =>
                {
                    DeleteAccountApiCall();
                }, GetString(Resource.String.cancel), () => { });
            }
        }

        private void StopTripAndDeleteAccount()
        {
            if (ConnectivityService.IsConnected)
            {
                // Same order as StopTripAndLogout: wait for the trip-stopped broadcast, then send
                // the stop action.
                AfterTripStopped(DeleteAccountApiCall);
                Intent serviceIntent = new Intent(((AbstractActivity)Activity), typeof(TripTrackingService));
                serviceIntent.SetAction("com.renrenia.emergencyapp.tracking.stopforeground");
                ((AbstractActivity)Activity).StartService(serviceIntent);
            }
            else
            {
                Alert.Show((LandingActivityNew)Activity, GetString(Resource.String.no_internet));
            }
        }

        public async void DeleteAccountApiCall()
        {
            // A new token source local to this call, separate from the field used by logout.
            CancellationTokenSource cts = new CancellationTokenSource();
            LandingActivityNew landingActivity = Activity as LandingActivityNew;
            if (ConnectivityService.IsConnected)
            {
                landingActivity.ShowProgressDialog();
                // The stored user id identifies the account to delete.
                await RestService.Instance.DeleteAccountAPI(SharedPrefsUtils.GetUserId((AbstractActivity)context), cts.Token, (string successData) =>
                 {
                     landingActivity.HideProgressDialog();
                     // The flag is cleared on success before data is wiped; on failure it keeps
                     // its value.
                     shouldDeleteAccount = false;
                     (context.GetSystemService(Context.NotificationService) as NotificationManager).CancelAll();
                     ClearData();
                     GoToActivityClearAll((AbstractActivity)context, typeof(SignUpActivity), null);
                     // Unlike logout, this also finishes the landing activity explicitly after the
                     // sign-up screen starts.
                     landingActivity.Finish();

                 }, (errorModel) =>
                 {
                     landingActivity.HideProgressDialog();
                     Alert.Show((AbstractActivity)context, errorModel.Message);
                 });

            }
            else
            {
                // When offline, the account is neither deleted nor cleared on the device; only the
                // alert is shown.
                Alert.Show((LandingActivityNew)Activity, GetString(Resource.String.no_internet));
            }
        }
    }
}
