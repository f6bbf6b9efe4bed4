/*
 * Lists the notifications held in local storage, newest first, and shows an empty layout when
 * there are none. When online, creation also asks the host activity to fetch the notification
 * list. Each resume rereads storage at once and again a second later, and every pass that finds
 * notifications marks the unread ones as read, both locally and through the activity. Tapping a
 * notification opens a trip screen chosen by its type. As in the tracker screen, a local broadcast
 * receiver keeps the connection icon current while the fragment is resumed.
 */
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Renrenia.Libs.Utilities;
using Com.Renrenia.Location.ConnectNext;
using EmergencyApp.Adapter;

using EmergencyApp.Utils;

using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Azure.NotificationHubs.Android;

namespace EmergencyApp
{
    public class NotificationFragment : AbstractFragment
    {
        private RecyclerView lstNotification;
        private NotificationAdapter notificationAdapter;
        private List<EmergencyApp.PCL.NotificationModel> notificationsList;
        private LinearLayout lytEmpty;
        ImageView imgConnectNext;
        EmergencyApp.LocationTracking.LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.NotificationLayout, container, false);

            SetToolBar(view);
            InitUI(view);

            // Only the request is made here; the list is filled from storage in OnResume.
            if (EmergencyApp.PCL.ConnectivityService.IsConnected && Activity != null)
            {
                ((LandingActivityNew)Activity).GetNotificationList(false);
            }

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            // The storage is read at once, then again after one second, so rows saved in the
            // meantime also appear.
            UpdateUI();

            new Handler().PostDelayed(() => {
                UpdateUI();
            }, 1000);

            // Created once; each connection-change broadcast calls updateConnectionIcon.
            if (localCnsConnectionChangeReceiver == null) 
            {
                localCnsConnectionChangeReceiver =
                    new EmergencyApp.LocationTracking.LocalCnsConnectionChangeBroadcastReceiver(updateConnectionIcon);
            }

            updateConnectionIcon();

            // Register receiver
            Android.Support.V4.Content.LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(
                localCnsConnectionChangeReceiver,
                new Android.Content.IntentFilter(
                    "com.renrenia.location.connectnext.connectionchange.broadcast"
                ));
        }

        public override void OnPause()
        {
            if (localCnsConnectionChangeReceiver != null) 
            {
                try {
                    // Failures while unregistering are ignored, so base.OnPause always runs.
                    Android.Support.V4.Content.LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(localCnsConnectionChangeReceiver);
                }
                catch {
                    //ignore
                }
            }
            base.OnPause();
        }

        private void updateConnectionIcon() 
        {
            if (imgConnectNext != null) 
            {
                // Selected means the stored connection flag is set.
                imgConnectNext.Selected = SharedPrefsUtils.IsCnsConnected(Context);
            }
        }

        private void SetToolBar(View view)
        {
            Android.Support.V7.Widget.Toolbar toolbar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            ((AbstractActivity)Activity).SetSupportActionBar(toolbar);
            View customToolBarView = Android.Views.View.Inflate(Activity,
                Resource.Layout.HeaderLayoutWithoutLocation, null);

            TextView tvTitle = customToolBarView.FindViewById<TextView>(Resource.Id.tvScreenTitle);
            tvTitle.Text = "Notifications";

            ((AbstractActivity)Activity).SetMyActionBar((LandingActivityNew)Activity, customToolBarView);
        }

        void InitUI(View view)
        {
            lstNotification = (RecyclerView)view.FindViewById(Resource.Id.recyclerView);
            lytEmpty = view.FindViewById<LinearLayout>(Resource.Id.lytEmpty);

            // The adapter keeps this list object, so UpdateUI clears and refills it rather than
            // replacing it.
            notificationsList = new List<PCL.NotificationModel>();

            lstNotification.SetLayoutManager(new EmergencyLinearLayoutManager(Activity));

            notificationAdapter = new NotificationAdapter(Activity, notificationsList);
            lstNotification.SetAdapter(notificationAdapter);
            // Draws a line between rows.
            lstNotification.AddItemDecoration(new DividerItemDecoration(Activity, DividerItemDecoration.Vertical));

            notificationAdapter.ItemClick += OnItemClick;

            ((LandingActivityNew)Activity).btnContacts.Visibility = ViewStates.Gone;

            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnectNext);
        }

        private void UpdateUI()
        {
            // Clearing first makes each pass a full reload from storage, with no duplicates.
            notificationsList.Clear();

            notificationsList.AddRange(EmergencyApp.PCL.DAO.GetItems<EmergencyApp.PCL.NotificationModel>()
                                       .OrderByDescending(x => x.CreatedAt));

            if (notificationsList.Any())
            {
                notificationAdapter.NotifyDataSetChanged();
                lstNotification.Visibility = ViewStates.Visible;
                lytEmpty.Visibility = ViewStates.Gone;

                // Runs on every pass that finds notifications, including the delayed one, but only
                // unread rows are touched.
                MarkAllNotificationRead();
            }
            else
            {
                // With nothing stored, the list is hidden and the empty layout shown, and nothing
                // is marked read.
                lstNotification.Visibility = ViewStates.Gone;
                lytEmpty.Visibility = ViewStates.Visible;
            }
        }

        public void OnItemClick(object sender, PCL.NotificationModel model)
        {
            if (EmergencyApp.PCL.ConnectivityService.IsConnected)
            {
                // "TS" opens the active trip details and "TE" opens completed trips, both with
                // trackeeId and tripId; any other type does nothing.
                if (model.NotifcationType.Equals("TS"))
                {
                    Bundle bundle = new Bundle();
                    bundle.PutString("trackeeId", model.TrackeeId);
                    bundle.PutString("tripId", model.TripId);

                    if (Activity != null)
                    {
                        ((LandingActivityNew)Activity).LoadActiveTripDetailsForTrackerFragment(bundle);
                    }
                }
                else if (model.NotifcationType.Equals("TE"))
                {
                    Bundle bundle = new Bundle();
                    bundle.PutString("trackeeId", model.TrackeeId);
                    bundle.PutString("tripId", model.TripId);

                    if (Activity != null)
                    {
                        ((LandingActivityNew)Activity).LoadCompletedTripsForTrackerFragment(bundle);
                    }
                }
            }
            else
            {
                // Offline, a tap shows the network error instead of opening anything.
                Alert.Show((LandingActivityNew)Activity, GetString(Resource.String.networkErrMessage));
            }
        }

        private void MarkAllNotificationRead()
        {
            List<PCL.NotificationModel> list = new List<PCL.NotificationModel>();
            // Loads only rows whose ReadStatus is false.
            list.AddRange(EmergencyApp.PCL.DAO.GetFilterItems<EmergencyApp.PCL.NotificationModel>(t => t.ReadStatus == false));

            List<string> notificationList = new List<string>();
            if (list != null)
            {
                foreach (EmergencyApp.PCL.NotificationModel model in list)
                {
                    notificationList.Add(model.Id);
                    // Flipped in memory, then the whole batch is saved in one call.
                    model.ReadStatus = true;
                }
                EmergencyApp.PCL.DAO.SaveAndUpdateAllItems<EmergencyApp.PCL.NotificationModel>(list);
            }
            // The ids of the notifications just marked are passed to the activity, and only when
            // there was at least one.
            if (notificationList.Any() && Activity != null)
            {
                ((LandingActivityNew)Activity).MarkNotificationAsRead(notificationList);
            }
            // The unread count is reset to zero even when no rows were unread.
            SharedPrefsUtils.SetUnreadNotificationCount(Activity, 0);
        }
    }
}
