/*
 * Shows, in a RecyclerView, the scheduled trips stored locally for one tracked user, whose
 * ScheduledMergedTrip arrives as JSON in the fragment arguments. OnCreateView wires up the list
 * and then calls GetTrips. GetTrips fills the list from local storage first and again after the
 * server reports success; a DataRefreshed result repeats the request with hasMoreRecords set.
 * Notification switch changes come back from the adapter through OnTripNotificationClick, are sent
 * to the server, and the list is then reloaded. Between OnResume and OnPause, a local broadcast
 * receiver keeps the connection icon up to date.
 */
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using System.Collections.Generic;
using Android.Widget;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using Android.Content;
using ConnectNextLibrary;
using Android.Support.V4.Content;
using EmergencyApp.Adapter;
using Newtonsoft.Json;
using EmergencyApp.PCL;
using EmergencyApp.LocationTracking;

namespace EmergencyApp
{
    public class TrackerScheduledTripsFragment : AbstractFragment, ScheduleExpandedAdapter.ICallbackInterface
    {

        private RecyclerView lstScheduledTrip;
        private LinearLayoutManager layoutManager;
        private ScheduleExpandedAdapter scheduledTripAdapter;
        private List<TripScheduleModel> scheduledTrips;
        private ScheduledMergedTrip trip;
        /// <summary>
        /// Created once per view and its token is passed to every server request this fragment
        /// makes.
        /// </summary>
        private CancellationTokenSource cts;
        private Bundle bundle;

        private ImageView imgConnectNext;
        LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            // Arguments must be non-empty. Otherwise bundle stays null and the ContainsKey call
            // below throws.
            if (Arguments != null && !Arguments.IsEmpty)
            {
                bundle = Arguments;
            }
            View view = inflater.Inflate(Resource.Layout.fragment_tracker_scheduled_trips, container, false);
            scheduledTrips = new List<TripScheduleModel>();
            cts = new CancellationTokenSource();
            if (bundle.ContainsKey("scheduled_trip"))
            {
                // trip supplies the UserId that filters both the stored trips and the server
                // request, so the scheduled_trip entry is required.
                trip = JsonConvert.DeserializeObject<ScheduledMergedTrip>(bundle.GetString("scheduled_trip"));
                SetToolBar(view, trip.Name);
            }
            InitUI(view);
            // The adapter is given scheduledTrips. OfflineUpdateUI refills that same list in place
            // and then only notifies the adapter.
            scheduledTripAdapter = new ScheduleExpandedAdapter(this, scheduledTrips);
            layoutManager = new EmergencyLinearLayoutManager(Activity);
            lstScheduledTrip.SetLayoutManager(layoutManager);
            lstScheduledTrip.SetAdapter(scheduledTripAdapter);
            // Adds 24 pixels of spacing below every item.
            lstScheduledTrip.AddItemDecoration(new SpacesItemDecoration(24));
            // Not awaited, so the view is returned while the server request is still running.
            GetTrips();

            return view;
        }

        private void InitUI(View view)
        {
            lstScheduledTrip = (RecyclerView)view.FindViewById(Resource.Id.lstScheduledTrip);
            (Activity as LandingActivityNew).btnContacts.Visibility = ViewStates.Gone;
            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnectNext);
        }

        public override void OnResume()
        {
            base.OnResume();

            // The receiver is created once and reused across resumes. It is registered here and
            // unregistered in OnPause.
            if (localCnsConnectionChangeReceiver == null)
            {
                localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(updateConnectionIcon);
            }

            // Refreshes the icon at once, because broadcasts sent while the fragment was paused
            // were not received.
            updateConnectionIcon();

            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(localCnsConnectionChangeReceiver, new IntentFilter("com.renrenia.location.connectnext.connectionchange.broadcast"));
        }

        public override void OnPause()
        {

            if (localCnsConnectionChangeReceiver != null)
            {
                try
                {
                    LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(localCnsConnectionChangeReceiver);
                }
                catch { }
            }

            base.OnPause();
        }

        private void updateConnectionIcon()
        {
            if (imgConnectNext != null)
            {
                imgConnectNext.Selected = SharedPrefsUtils.IsCnsConnected(Context);
            }
        }

        private void SetToolBar(View view, string title)
        {
            Android.Support.V7.Widget.Toolbar toolbara = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbara);
            (Activity as AbstractActivity).SetSupportActionBar(toolbara);
            var abView = View.Inflate(Activity, Resource.Layout.toolbar_rc_details, null);
            var titleTextView = abView.FindViewById<TextView>(Resource.Id.titleTextView);
            titleTextView.Text = title;
            (Activity as AbstractActivity).SetMyActionBar((Activity as LandingActivityNew), abView);
        }

        /// <summary>
        /// Shows the stored trips immediately, then, when online, asks the server for this
        /// trackee's trips. Success reloads from storage. DataRefreshed recurses with
        /// hasMoreRecords true until some other status comes back. Any other status leaves the
        /// first view in place.
        /// </summary>
        private async Task GetTrips(bool hasMoreRecords = false)
        {
            OfflineUpdateUI();

            if (ConnectivityService.IsConnected)
            {
                switch (await RestService.Instance.GetScheduledTripDetailsApi(SharedPrefsUtils.GetUserId(Activity), trip.UserId, hasMoreRecords, 0, cts.Token))
                {
                    case ServiceStatus.Success:
                        OfflineUpdateUI();
                        break;

                    case ServiceStatus.DataRefreshed:
                        await GetTrips(true);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Shows only trips stored for this trackee that are not the trackee's own trips, oldest
        /// TripDateTime first. Returns the CreatedAt of the last of these, or 0 when there are
        /// none; the adapter is notified in either case.
        /// </summary>
        private long OfflineUpdateUI()
        {
            long lastRefreshedAt = 0;
            scheduledTrips.Clear();
            var currentTrips = DAO.GetFilterItems<TripScheduleModel>((t) => !t.IsTrackeeTrip && trip.UserId.Equals(t.TrackeeId));
            if (currentTrips.Any())
            {
                scheduledTrips.AddRange(currentTrips.OrderBy(o => o.TripDateTime).ToList());
                lastRefreshedAt = scheduledTrips.Last().CreatedAt;
            }
            scheduledTripAdapter.NotifyDataSetChanged();

            return lastRefreshedAt;
        }

        /// <summary>
        /// pos is an index into scheduledTrips, which is the list the adapter displays.
        /// </summary>
        public void OnTripNotificationClick(int pos, bool isChecked)
        {
            TripScheduleModel selectedTrip = scheduledTrips[pos];
            ToggleTripNotification(selectedTrip, isChecked);
        }

        private async void ToggleTripNotification(TripScheduleModel selectedTrip, bool isChecked)
        {
            if (ConnectivityService.IsConnected)
            {
                await RestService.Instance.ToggleTripNotificationApi(SharedPrefsUtils.GetUserId(Activity), selectedTrip, isChecked, (string success) =>
                {
                    // After a successful toggle, reloads from the server so the switch shows the
                    // stored state. After a failure the error is shown and the switch is redrawn
                    // from the stored trips.
                    GetTrips(false);
                }, (ErrorModel errorModel) =>
                {
                    Alert.Show(Activity, errorModel.Message);
                    OfflineUpdateUI();
                });
            }
            else
            {
                Alert.Show(Activity, GetString(Resource.String.no_netwrok_connection_message));
            }
        }

        private class SpacesItemDecoration : RecyclerView.ItemDecoration
        {
            private int space;

            public SpacesItemDecoration(int space)
            {
                this.space = space;
            }

            public override void GetItemOffsets(Android.Graphics.Rect outRect, View view, RecyclerView parent,
                                    RecyclerView.State state)
            {
                base.GetItemOffsets(outRect, view, parent, state);
                // Only the bottom offset is set; the other sides keep whatever the base call gave
                // them.
                outRect.Bottom = space;
            }
        }
    }
}
