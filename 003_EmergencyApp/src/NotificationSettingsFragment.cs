/*
 * Edits the user's notification and tracking settings: one checkbox for notifications as a
 * tracker, plus three alert types that each have a checkbox and an interval spinner. OnCreateView
 * wires the views and gives the three spinners one shared adapter. It then fills the controls from
 * the profile JSON stored in shared preferences and attaches listeners only after that. Each
 * change made while online rebuilds the settings object from the current controls and sends the
 * whole profile to the server, and the stored copy is replaced only when the server reports
 * success. Offline, an alert is shown and a checkbox toggle is undone. While resumed, a local
 * broadcast keeps the connection icon in step with the stored connection flag.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using EmergencyApp.PCL;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Com.Galravio.Indoor.Model;
using Newtonsoft.Json.Linq;
using EmergencyApp.Adapters;
using EmergencyApp.LocationTracking;
using Android.Support.V4.Content;
using Android.Locations;

namespace EmergencyApp
{
    public class NotificationSettingsFragment : AbstractFragment
    {
        private Spinner spnUnwantedStops, spnDetours, spnPeriodicAlerts;
        private CheckBox cbNotificationTracker, cbUnwantedStops,
            cbDetours, cbPeriodicAlerts;
        private ImageView imgConnectNext = null;

        //Local Broadcast Receiver Instance Variable
        private LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;

        /// <summary>
        /// Order matters: the spinners need their adapter before SetDataOnViews selects positions,
        /// and SetDataOnViews attaches the listeners last.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_notification_settings, container, false);
            SetToolBar(view);
            InitUI(view);
            SetAdapters();
            SetDataOnViews();
            return view;
        }

        private void SetToolBar(View view)
        {
            var toolbar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            ((AbstractActivity)Activity).SetSupportActionBar(toolbar);
            var viewActionBar = View.Inflate(Activity, Resource.Layout.title_bar_text, null);
            var textView = viewActionBar.FindViewById<TextView>(Resource.Id.title);
            textView.SetText(Resource.String.notifications_and_tracking_settings);
            ((AbstractActivity)Activity).SetMyActionBar((LandingActivityNew)Activity, viewActionBar);
        }

        private void InitUI(View view)
        {
            spnUnwantedStops = view.FindViewById<Spinner>(Resource.Id.spnUnwantedStopsInterval);
            spnDetours = view.FindViewById<Spinner>(Resource.Id.spnDetoursInterval);
            spnPeriodicAlerts = view.FindViewById<Spinner>(Resource.Id.spnPeriodicAlertsInterval);

            cbNotificationTracker = view.FindViewById<CheckBox>(Resource.Id.cbNotificationTracker);
            cbUnwantedStops = view.FindViewById<CheckBox>(Resource.Id.cbUnwantedStops);
            cbDetours = view.FindViewById<CheckBox>(Resource.Id.cbDetours);
            cbPeriodicAlerts = view.FindViewById<CheckBox>(Resource.Id.cbPeriodicAlerts);

            ((LandingActivityNew)Activity).btnContacts.Visibility = ViewStates.Gone;
            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnectNext);
        }

        public override void OnResume()
        {
            base.OnResume();

            if (localCnsConnectionChangeReceiver == null)
            {
                //Register receiver only first time and reuse it on resume
                localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(
                  new Action(updateConnectionIcon));
            }

            //Update start and stop Icon state
            updateConnectionIcon();

            //Registering receiver
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(
                localCnsConnectionChangeReceiver, new IntentFilter("com.renrenia.location.connectnext.connectionchange.broadcast"));
        }

        /// <summary>
        /// An unregister failure is ignored so base.OnPause still runs.
        /// </summary>
        public override void OnPause()
        {
            if (localCnsConnectionChangeReceiver != null)
            {

                try
                {
                    //Unregistering receiver
                    LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(localCnsConnectionChangeReceiver);
                }
                catch
                {

                }
            }
            base.OnPause();
        }

        private void updateConnectionIcon()
        {
            if (imgConnectNext != null)
            {
                // Reflects the stored connection flag; this runs on resume and whenever the
                // connection-change broadcast arrives.
                imgConnectNext.Selected = SharedPrefsUtils.IsCnsConnected(Context);
            }
        }

        private void SetAdapters()
        {
            // One adapter built from the notifications_array resource serves all three spinners,
            // so they list the same values.
            ArrayAdapter notificationsAdapter = ArrayAdapter.CreateFromResource(
                (AbstractActivity)Activity, Resource.Array.notifications_array, Resource.Layout.notification_spinner_item);

            spnUnwantedStops.Adapter = notificationsAdapter;
            spnDetours.Adapter = notificationsAdapter;
            spnPeriodicAlerts.Adapter = notificationsAdapter;
        }

        private void SetListeners()
        {
            // Baselines for the spinner handlers, taken after SetDataOnViews has applied the
            // stored positions; a selection event that repeats the last position is ignored.
            int lastUnwantedStops = spnUnwantedStops.SelectedItemPosition;
            int lastDetours = spnDetours.SelectedItemPosition;
            int lastPeriodicAlerts = spnPeriodicAlerts.SelectedItemPosition;

            // The tracker option has no interval spinner, so a click only sends the profile.
            cbNotificationTracker.Click += delegate
            {
                if (ConnectivityService.IsConnected)
                {
                    UpdateUserProfile();
                }
                else
                {
                    Alert.Show((AbstractActivity)Activity, GetString(Resource.String.network_error));
                    // Click fires after the box has toggled, so flipping Checked back restores the
                    // state it had before the tap.
                    cbNotificationTracker.Checked = !cbNotificationTracker.Checked;
                }
            };

            cbUnwantedStops.Click += delegate
            {
                if (ConnectivityService.IsConnected)
                {
                    // The spinner is enabled, or reset and disabled, before the upload, so the
                    // uploaded interval reflects that state.
                    UpdateViewSettings(cbUnwantedStops, spnUnwantedStops);
                    UpdateUserProfile();
                }
                else
                {
                    Alert.Show((AbstractActivity)Activity, GetString(Resource.String.network_error));
                    cbUnwantedStops.Checked = !cbUnwantedStops.Checked;
                }
            };

            cbDetours.Click += delegate
            {
                if (ConnectivityService.IsConnected)
                {
                    UpdateViewSettings(cbDetours, spnDetours);
                    UpdateUserProfile();
                }
                else
                {
                    Alert.Show((AbstractActivity)Activity, GetString(Resource.String.network_error));
                    cbDetours.Checked = !cbDetours.Checked;
                }
            };

            cbPeriodicAlerts.Click += delegate
            {
                if (ConnectivityService.IsConnected)
                {
                    UpdateViewSettings(cbPeriodicAlerts, spnPeriodicAlerts);
                    UpdateUserProfile();
                }
                else
                {
                    Alert.Show((AbstractActivity)Activity, GetString(Resource.String.network_error));
                    cbPeriodicAlerts.Checked = !cbPeriodicAlerts.Checked;
                }
            };

            spnUnwantedStops.ItemSelected += (sender, e) =>
            {
                if (e.Position == lastUnwantedStops) return;
                // The remembered position is updated before the connectivity check, so an offline
                // choice stays on screen and is not sent until a later change calls
                // UpdateUserProfile.
                lastUnwantedStops = e.Position;
                if (ConnectivityService.IsConnected)
                {
                    UpdateUserProfile();
                }
                else
                {
                    Alert.Show((AbstractActivity)Activity, GetString(Resource.String.network_error));
                }
            };

            spnDetours.ItemSelected += (sender, e) =>
            {
                if (e.Position == lastDetours) return;
                lastDetours = e.Position;
                if (ConnectivityService.IsConnected)
                {
                    UpdateUserProfile();
                }
                else
                {
                    Alert.Show((AbstractActivity)Activity, GetString(Resource.String.network_error));
                }
            };

            spnPeriodicAlerts.ItemSelected += (sender, e) =>
            {
                if (e.Position == lastPeriodicAlerts) return;
                lastPeriodicAlerts = e.Position;
                if (ConnectivityService.IsConnected)
                {
                    UpdateUserProfile();
                }
                else
                {
                    Alert.Show((AbstractActivity)Activity, GetString(Resource.String.network_error));
                }
            };
        }

        private void UpdateViewSettings(CheckBox checkBox, Spinner spinner)
        {
            // Unchecking resets the spinner. Value 0 is not a mapped interval, so
            // UpdateDropDownValues falls to its default and selects position 0 with animation
            // before the spinner is disabled.
            if (checkBox.Checked)
            {
                spinner.Enabled = true;
                spinner.Clickable = true;
            }
            else
            {
                UpdateDropDownValues(spinner, 0, true);
                spinner.Enabled = false;
                spinner.Clickable = false;
            }
        }

        private void SetDataOnViews()
        {
            // The stored profile must be JSON with a settings object holding each key below, and
            // the casts expect boolean and integer values. The key spellings must match those
            // written in UpdateUserProfile.
            var userProfile = JObject.Parse(SharedPrefsUtils.GetUserProfile((AbstractActivity)Activity));
            var settingProfile = (JObject)userProfile["settings"];

            cbNotificationTracker.Checked = (bool)settingProfile["notificationsAsTracker"];
            cbUnwantedStops.Checked = (bool)settingProfile["unwatedStopsNotification"];
            cbDetours.Checked = (bool)settingProfile["detouresNotification"];
            cbPeriodicAlerts.Checked = (bool)settingProfile["periodicAlerts"];

            // Positions come from the stored number rather than a lookup in the adapter; false
            // selects without animation.
            UpdateDropDownValues(spnUnwantedStops, (int)settingProfile["unwantedStopsTime"], false);
            UpdateDropDownValues(spnDetours, (int)settingProfile["detoureDistance"], false);
            UpdateDropDownValues(spnPeriodicAlerts, (int)settingProfile["periodicAlertsInterval"], false);
            // Listeners are attached only after the stored values are applied, and spinner events
            // repeating the applied position are ignored, so this does not trigger a profile upload.
            SetListeners();
        }

        /// <summary>
        /// Maps an interval in steps of five to a spinner position: 5 gives 0, 10 gives 1, up to 30
        /// giving 5. Example: 20 gives position 3. Any other value, including 0, selects position
        /// 0.
        /// </summary>
        private void UpdateDropDownValues(Spinner spinner, int value, bool isAnimate)
        {
            switch (value)
            {
                case 5: spinner.SetSelection(0, isAnimate);
                    break;
                case 10: spinner.SetSelection(1, isAnimate);
                    break;
                case 15: spinner.SetSelection(2, isAnimate);
                    break;
                case 20: spinner.SetSelection(3, isAnimate);
                    break;
                case 25: spinner.SetSelection(4, isAnimate);
                    break;
                case 30: spinner.SetSelection(5, isAnimate);
                    break;
                default: spinner.SetSelection(0, isAnimate);
                    break;
            }
        }

        private void UpdateUserProfile()
        {
            // Checked again here, so a caller that reaches this while offline gets the alert
            // instead of an upload.
            if (ConnectivityService.IsConnected)
            {
                // The profile is re-read from preferences so fields outside these seven keys are
                // sent back unchanged.
                var userProfile = JObject.Parse(SharedPrefsUtils.GetUserProfile((AbstractActivity)Activity));
                var settingProfile = (JObject)userProfile["settings"];

                settingProfile["notificationsAsTracker"] = cbNotificationTracker.Checked;
                settingProfile["unwatedStopsNotification"] = cbUnwantedStops.Checked;
                settingProfile["detouresNotification"] = cbDetours.Checked;
                settingProfile["periodicAlerts"] = cbPeriodicAlerts.Checked;

                // The selected spinner text is parsed as an integer, so each array entry must be a
                // plain number. UpdateDropDownValues maps these numbers back to positions when the
                // screen is reopened. Example: an entry "15" stores 15, which later selects
                // position 2.
                settingProfile["unwantedStopsTime"] = Java.Lang.Integer.ParseInt((string)spnUnwantedStops.SelectedItem);
                settingProfile["detoureDistance"] = Java.Lang.Integer.ParseInt((string)spnDetours.SelectedItem);
                settingProfile["periodicAlertsInterval"] = Java.Lang.Integer.ParseInt((string)spnPeriodicAlerts.SelectedItem);

                userProfile["settings"] = settingProfile;
                var json = userProfile.ToString();

                UpdateUserProfileAPI(json);
            }
            else
            {
                Alert.Show((AbstractActivity)Activity, GetString(Resource.String.network_error));
            }
        }



        /// <summary>
        /// Declared async void, so callers do not wait, and the controls already show the new
        /// values while the request runs.
        /// </summary>
        private async void UpdateUserProfileAPI(string json)
        {
            await RestService.Instance.UpdateUserProfileApi(SharedPrefsUtils.GetUserId((AbstractActivity)Activity), json, successResponse =>
           {
               // Only a successful response replaces the stored profile, so after an error
               // SetDataOnViews loads the earlier settings the next time the screen opens.
               SharedPrefsUtils.SetUserProfile((AbstractActivity)Activity, json);
           }, errorModel =>
            {
                // The server's error message is shown as received, and the controls keep the
                // values that were not saved.
                Alert.Show((AbstractActivity)Activity, errorModel.Message);
            });
        }
    }
}
