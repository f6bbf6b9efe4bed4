/*
 * Hosts the main screen. A TrackingFragment is placed in content_frame at start, and most other
 * screens are pushed over it through Show with a Bundle of arguments; the about and SOS-sent
 * screens start activities instead. Fragments start activities and permission requests on this
 * activity, so the results arrive here and are routed by request code to the last fragment of the
 * expected type. Start intents, the first one and later ones under SingleTop, go through
 * HandleStartExtras to jump straight to a screen. Data methods call RestService, log failures and
 * refresh preferences or the visible fragment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using EmergencyApp.Fragments;
using EmergencyApp.LocationTracking;
using EmergencyApp.PCL;
using EmergencyApp.Utils;
using Newtonsoft.Json;

namespace EmergencyApp
{
    /// <summary>
    /// The main screen: hosts the home map and every other screen as a fragment in content_frame,
    /// with the bottom menu. Back pops the fragment stack and leaves the app only at home.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", LaunchMode = LaunchMode.SingleTop, ConfigurationChanges = ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class LandingActivityNew : AbstractActivity
    {
        public enum WEBVIEWSTATES
        {
            TERMS_CONDITIONS = AppConstants.WebViewContent.TermsConditionViewOnly,
            FAQS = AppConstants.WebViewContent.FAQ
        }

        public enum CREATETRIPSTATES
        {
            SET_EMERGENCY_CONTACTS
        }

        public View btnContacts;
        public BottomTabMenuView bottomMenuView;

        /// <summary>
        /// Created in OnCreate; each screen shown through Show is handed to it to be pushed.
        /// </summary>
        FragmentStackHelper fragmentStackHelper;

        #region Lifecycle

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_landing_new);

            btnContacts = FindViewById(Resource.Id.btnContacts);
            bottomMenuView = FindViewById<BottomTabMenuView>(Resource.Id.bottomMenuView);
            // The contacts button opens AddTrackersFragment in save-contacts mode with no trip
            // JSON.
            btnContacts.Click += (sender, e) => LoadAddTrackerFragment(Constants.SAVE_CONTACTS, null);

            fragmentStackHelper = new FragmentStackHelper(this);
            // Home is added with Replace and no back-stack entry, so BackStackEntryCount is 0
            // there and OnBackPressed closes the activity from home.
            SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, new TrackingFragment()).Commit();

            RefreshUserProfile();
            // Helplines are fetched only when online; RefreshUserProfile checks connectivity
            // itself.
            if (PCL.ConnectivityService.IsConnected)
                GetHelplineList();
            // Alarms are rebuilt from the stored trips on each creation of this activity.
            SetTripAlarm();
            HandleStartExtras(Intent);
        }

        /// <summary>
        /// With LaunchMode SingleTop, a launch while this activity is on top reuses it and arrives
        /// here, so later intents' extras are handled just as at creation.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            HandleStartExtras(intent);
        }

        /// <summary>
        /// Opens the screen the start intent asks for: saving contacts, a shared trip, or the trip
        /// of a tapped notification.
        /// </summary>
        void HandleStartExtras(Intent intent)
        {
            var extras = intent?.Extras;
            if (extras == null)
                return;
            // A save-contacts action takes precedence over any trip ids in the same intent.
            if (Constants.SAVE_CONTACTS.Equals(extras.GetString(Constants.KEY_ACTION)))
            {
                LoadAddTrackerFragment(Constants.SAVE_CONTACTS, null);
                return;
            }
            // The ids are copied under the keys "trackeeId" and "tripId"; an extra that is absent
            // is stored as null.
            var trip = new Bundle();
            trip.PutString("trackeeId", extras.GetString(Constants.TAG_TRIPTRACKEE_ID));
            trip.PutString("tripId", extras.GetString(Constants.TAG_TRIP_ID));
            // From a notification, type "TS" opens the active trip and "TE" the tracker's
            // completed trips; any other type opens nothing.
            if (extras.GetBoolean(AppConstants.IsFromNotification, false))
            {
                if (extras.GetString("notificationType") == "TS")
                    LoadActiveTripDetailsForTrackerFragment(trip);
                else if (extras.GetString("notificationType") == "TE")
                    LoadCompletedTripsForTrackerFragment(trip);
            }
            else if (extras.ContainsKey(Constants.TAG_TRIPTRACKEE_ID) && extras.ContainsKey(Constants.TAG_TRIP_ID))
            {
                // Outside notifications, both ids must be present before the active trip opens; an
                // intent with only one of them is ignored.
                LoadActiveTripDetailsForTrackerFragment(trip);
            }
        }

        /// <summary>
        /// Keeps the stored profile in step with the server (a number verified by OTP is added to
        /// contactNos there).
        /// </summary>
        async void RefreshUserProfile()
        {
            // Skipped when offline or when no user id is stored yet.
            if (PCL.ConnectivityService.IsConnected && !string.IsNullOrEmpty(SharedPrefsUtils.GetUserId(this)))
            {
                await RestService.Instance.GetUserProfileApi(SharedPrefsUtils.GetUserId(this), CancellationToken.None, (profile) =>
                {
                    // An empty or null response keeps the stored profile instead of overwriting
                    // it.
                    if (!string.IsNullOrEmpty(profile))
                        SharedPrefsUtils.SetUserProfile(this, profile);
                }, (error) => Logger.DebugLog("Profile refresh failed: " + error.Message));
            }
        }

        public override void OnBackPressed()
        {
            // Each press pops one pushed screen; at home, with an empty back stack, FinishActivity
            // closes the screen.
            if (SupportFragmentManager.BackStackEntryCount > 0)
                SupportFragmentManager.PopBackStack();
            else
                FinishActivity();
        }

        /// <summary>
        /// Fragments start activities on this activity, so their results arrive here and are handed
        /// to the fragment that asked.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Each request code goes to one fragment type only; unlisted codes are ignored, and if
            // no fragment of that type is present, the ?. drops the result.
            switch (requestCode)
            {
                case AppConstants.AddTrackerRequestCode:
                    Visible<AddTrackersFragment>()?.OnActivityResult(requestCode, resultCode, data);
                    break;
                case AppConstants.AddTrackerTripRequestCode:
                    Visible<TrackingFragment>()?.OnActivityResult(requestCode, (int)resultCode, data);
                    break;
                case AppConstants.CropResultCode:
                case AppConstants.GalleryActivityCode:
                case AppConstants.CameraActivityCode:
                    Visible<ProfileFragment>()?.OnActivityResult(requestCode, resultCode, data);
                    break;
                case AppConstants.SourcePlacePickerRequest:
                case AppConstants.DestinationPlacePickerRequest:
                case AppConstants.CreateTripAddTrackers:
                    Visible<CreateTripFragment>()?.OnActivityResult(requestCode, resultCode, data);
                    break;
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // Only results for request code 126 are forwarded, and only to ProfileFragment.
            if (requestCode == 126)
                Visible<ProfileFragment>()?.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        T Visible<T>() where T : Android.Support.V4.App.Fragment
        {
            // Fragments holds every fragment the manager knows; the last one of type T is taken,
            // for example the later of two ProfileFragments, and null is returned when there is
            // none.
            return SupportFragmentManager.Fragments.OfType<T>().LastOrDefault();
        }

        #endregion

        #region Screens

        void Show(Android.Support.V4.App.Fragment fragment, Bundle arguments = null)
        {
            // Arguments are set before the fragment is handed over, because Android does not allow
            // arguments to be set on a fragment once it is added and its state is saved.
            fragment.Arguments = arguments;
            fragmentStackHelper.ShowFragmentToUser(fragment);
        }

        /// <summary>
        /// Back to the home map.
        /// </summary>
        public void ClearFragmentStack()
        {
            SupportFragmentManager.PopBackStack(null, 1);
        }

        /// <summary>
        /// Each of these pushes a fresh fragment instance with no arguments.
        /// </summary>
        public void LoadHelplineFragment() => Show(new HelplineFragment());
        public void LoadNearByFragment() => Show(new NearbyFragment());
        public void LoadHistoryFragment() => Show(new HistoryFragment());
        public void LoadSettingsFragment() => Show(new SettingsFragment());
        public void LoadNotificationFragment() => Show(new NotificationFragment());
        public void LoadNotificationSettingsFragment() => Show(new NotificationSettingsFragment());
        public void LoadProfileFragment() => Show(new ProfileFragment());
        public void LoadTrackerFragment() => Show(new TrackerFragment());
        public void LoadScheduleTripFragment() => Show(new CreateTripFragment());
        public void LoadActiveTripDetailsForTrackerFragment(Bundle bundle) => Show(new ActiveTripDetailFragment(), bundle);
        public void LoadCompletedTripsForTrackerFragment(Bundle bundle) => Show(new TrackerCompletedTripsFragment(), bundle);
        public void LoadScheduledTripsForTrackerFragment(Bundle bundle) => Show(new TrackerScheduledTripsFragment(), bundle);
        public void LoadCompletedTripDetailForTrackerFragment(Bundle bundle) => Show(new TrackerCompletedTripDetailFragment(), bundle);
        /// <summary>
        /// WebviewFragment.ForState builds the argument bundle from the state value.
        /// </summary>
        public void LoadWebviewFragment(int state) => Show(new WebviewFragment(), WebviewFragment.ForState(state));

        /// <summary>
        /// The about screen.
        /// </summary>
        public void LoadAboutFragment() => StartActivity(new Intent(this, typeof(AboutActivity)));

        /// <summary>
        /// The SOS-sent screen.
        /// </summary>
        public void LoadSosSuccessFragment() => StartActivity(new Intent(this, typeof(SosSuccessActivity)));

        /// <summary>
        /// A trip of the history opens on the completed-trip map, which reads it under "details".
        /// </summary>
        public void LoadHistoryDetailFragment(Bundle bundle)
        {
            // Only "selected_trip" is carried over, under the new key "details"; other entries of
            // the incoming bundle are dropped.
            var details = new Bundle();
            details.PutString("details", bundle.GetString("selected_trip"));
            Show(new TrackerCompletedTripDetailFragment(), details);
        }

        public void LoadCreateTripFragment(int state, string tripScheduleJson)
        {
            var bundle = new Bundle();
            // The trip JSON goes under "reschedule_trip" and may be null.
            bundle.PutString("reschedule_trip", tripScheduleJson);
            Show(new CreateTripFragment(), bundle);
        }

        public void LoadAddTrackerFragment(string action, string tripScheduleJson)
        {
            // From the contacts button and from save-contacts intents, tripScheduleJson is null,
            // so "tripScheduleModel" holds null.
            var bundle = new Bundle();
            bundle.PutString("action", action);
            bundle.PutString("tripScheduleModel", tripScheduleJson);
            Show(new AddTrackersFragment(), bundle);
        }

        #endregion

        #region Data

        public async void GetHelplineList()
        {
            // The URL and the "helplines" key are passed to RestService; only failures are handled
            // here, by logging them.
            await RestService.Instance.HelplineApi<List<Helpline>>(ApiConstants.HelplineUrl, CancellationToken.None, "helplines",
                (error) => Logger.DebugLog("Helplines: " + error.Message));
        }

        public async void GetEmergencyContactsApi()
        {
            await RestService.Instance.GetEmergencyContactsApi(SharedPrefsUtils.GetUserId(this), CancellationToken.None,
                (error) => Logger.DebugLog("Emergency contacts: " + error.Message));
        }

        public async void GetHistoryTrips(bool hasMoreRecords)
        {
            // The history screen is redrawn only when the call returns true, and only if a
            // HistoryFragment is present.
            if (await RestService.Instance.GetTrackeeTripHistoryApi(SharedPrefsUtils.GetUserId(this), CancellationToken.None,
                (error) => Logger.DebugLog("Trip history: " + error.Message)))
                Visible<HistoryFragment>()?.UpdateUI();
        }

        public async void GetTrackerCompletedTrips()
        {
            await RestService.Instance.GetCompletedTripsApi(SharedPrefsUtils.GetUserId(this), CancellationToken.None,
                (error) => Logger.DebugLog("Completed trips: " + error.Message));
        }

        /// <summary>
        /// Fetches new notifications into the store, page by page, then counts the unread ones.
        /// </summary>
        public async void GetNotificationList(bool hasMoreRecords)
        {
            // The newest CreatedAt in the store is the lower bound sent to the server; with an
            // empty store it is 0.
            var stored = DAO.GetItems<NotificationModel>();
            long since = stored.Any() ? stored.Max(n => n.CreatedAt) : 0;
            // No error callback is passed, and statuses other than the two handled below are
            // ignored.
            switch (await RestService.Instance.GetNotificationListApi(SharedPrefsUtils.GetUserId(this), hasMoreRecords, since, CancellationToken.None, null))
            {
                case ServiceStatus.Success:
                    // After the last page, the unread count is recounted from every stored
                    // notification whose ReadStatus is false.
                    SharedPrefsUtils.SetUnreadNotificationCount(this, DAO.GetFilterItems<NotificationModel>(n => !n.ReadStatus).Count);
                    break;
                case ServiceStatus.HasMoreResults:
                    // Further pages come from calling this method again with hasMoreRecords true;
                    // since is recomputed from the store on each call, and each call runs as its
                    // own async void.
                    GetNotificationList(true);
                    break;
            }
        }

        public async void MarkNotificationAsRead(List<string> notificationIds)
        {
            await RestService.Instance.MarkNotificationAsReadApi(SharedPrefsUtils.GetUserId(this), notificationIds,
                (error) => Logger.DebugLog("Mark read: " + error.Message));
        }

        /// <summary>
        /// Sets a reminder alarm RemindMe minutes before the start of each own planned trip that is
        /// still ahead; TripScheduleBroadcastReceiver takes it.
        /// </summary>
        public void SetTripAlarm()
        {
            var alarmManager = (AlarmManager)GetSystemService(AlarmService);
            // Only trips stored with IsTrackeeTrip and a non-empty TripDate are considered; trips
            // already past are skipped just below.
            foreach (var trip in DAO.GetFilterItems<TripScheduleModel>(t => t.IsTrackeeTrip && !string.IsNullOrEmpty(t.TripDate)))
            {
                if (trip.TripDateTime <= DateTime.Now)
                    continue;
                // A trip that starts sooner than its reminder is reminded of now; the reminder
                // also arms its start (ScheduledStartTripService).
                var remindAt = new DateTimeOffset(trip.TripDateTime.AddMinutes(-trip.RemindMe));
                // Example: for a trip at 10:30 with RemindMe 15 the reminder is 10:15, but if it
                // is already 10:20 the alarm is set for now.
                if (remindAt < DateTimeOffset.Now)
                    remindAt = DateTimeOffset.Now;
                var intent = new Intent(this, typeof(TripScheduleBroadcastReceiver));
                intent.PutExtra(AppConstants.TripScheduleId, trip.Id);
                // The hash of the trip id is the request code, so trips with different hashes get
                // separate pending intents, and UpdateCurrent reuses a trip's existing pending
                // intent when this method runs again.
                var pendingIntent = PendingIntent.GetBroadcast(this, trip.Id.GetHashCode(), intent, PendingIntentFlags.UpdateCurrent);
                // RtcWakeup takes wall-clock milliseconds and wakes the device; the exact,
                // allow-while-idle alarm fires on time even in Doze.
                alarmManager.SetExactAndAllowWhileIdle(AlarmType.RtcWakeup, remindAt.ToUnixTimeMilliseconds(), pendingIntent);
            }
        }

        #endregion
    }
}
