/*
 * Lists the user's own tracked trips from the local database, newest first, and hands a chosen
 * trip to the landing activity to show its details or to schedule it again. On each resume it asks
 * the activity to fetch history when online and rebuilds the list from the local DAO. It also
 * registers a local broadcast receiver that keeps the connection icon in step with the stored
 * connection flag, and unregisters it on pause. selPos remembers the last opened row so the list
 * scrolls back to it when the fragment returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using EmergencyApp.LocationTracking;
using EmergencyApp.PCL;
using Java.Util;
using Newtonsoft.Json;
using static Android.Support.V7.Widget.RecyclerView;
using EmergencyApp.Adapter;

namespace EmergencyApp
{
    public class HistoryFragment : AbstractFragment, HistoryAdapter.ICallbackInterface
    {
        private RecyclerView lstHistory;
        private LinearLayoutManager layoutManager;
        private HistoryAdapter historyAdapter;
        private List<Trip> historyTrips;
        private LinearLayout lytPlaceholder;
        /// <summary>
        /// Index of the row last opened through OnViewDetailClick; 0 means no scroll position is
        /// restored.
        /// </summary>
        private int selPos = 0;
        private ImageView imgConnectNext;
        private LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;
        private SpacesItemDecoration spacesItemDecoration;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_history, container, false);
            SetToolBar(view);
            InitUI(view);
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            // The fetch is requested only when online, but UpdateUI runs either way and shows
            // whatever the local store holds now.
            if (ConnectivityService.IsConnected)
            {
                ((LandingActivityNew)Activity)?.GetHistoryTrips(false);
            }
            UpdateUI();
            // The receiver is created once and reused, so the same instance is registered here and
            // unregistered in OnPause.
            if (localCnsConnectionChangeReceiver == null)
                localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(updateConnectionIcon);
            // Sets the icon right away, because change broadcasts sent while the fragment was
            // paused were not received.
            updateConnectionIcon();
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(localCnsConnectionChangeReceiver, new IntentFilter("com.renrenia.location.connectnext.connectionchange.broadcast"));
           
        }

        public override void OnPause()
        {
            if (localCnsConnectionChangeReceiver != null)
            {
                // Unregister errors, such as for a receiver that is not registered, are swallowed
                // so OnPause still reaches base.OnPause.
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

        private void SetToolBar(View view)
        {
            var toolBar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            ((AbstractActivity)Activity).SetSupportActionBar(toolBar);
            var btnSOS = View.Inflate(Activity, Resource.Layout.sos_button, null);
            btnSOS.FindViewById<TextView>(Resource.Id.textSos).SetText(Resource.String.history);
            ((AbstractActivity)Activity).SetMyActionBar((LandingActivityNew)Activity, btnSOS);
        }

        private void InitUI(View view)
        {
            lstHistory = view.FindViewById<RecyclerView>(Resource.Id.lstHistory);
            lytPlaceholder = view.FindViewById<LinearLayout>(Resource.Id.lytPlaceholder);
            ((LandingActivityNew)Activity).btnContacts.Visibility = ViewStates.Gone;
            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnectNext);
            historyTrips = new List<Trip>();
        }
        public void UpdateUI()
        {
            // Returns without doing anything if called before the view exists or after the
            // fragment has left its activity, since both the list and the activity are needed.
            if (Activity == null || lstHistory == null)
                return;
            // The new adapter holds a reference to historyTrips itself, so the clear and refill
            // below change what it displays.
            historyAdapter = new HistoryAdapter(this, historyTrips);

            layoutManager = new EmergencyLinearLayoutManager((AbstractActivity)Activity);
            lstHistory.SetLayoutManager(layoutManager);
            lstHistory.SetAdapter(historyAdapter);
            // The previous decoration is removed first; RecyclerView adds up the offsets of all
            // decorations, so each call would otherwise widen the gap below rows.
            if (spacesItemDecoration != null)
                lstHistory.RemoveItemDecoration(spacesItemDecoration);
            spacesItemDecoration = new SpacesItemDecoration(24);
            lstHistory.AddItemDecoration(spacesItemDecoration);
            historyTrips.Clear();
            historyTrips.AddRange(DAO.GetFilterItems<Trip>(trip => trip.IsTrackeeTrip));
            bool isHistoryAvailable = historyTrips.Any();
            if (isHistoryAvailable)
            {
                var max = historyTrips.Max(trip => trip.UpdatedAt);
                // Sorting ascending by StartTimestamp and then reversing gives newest first:
                // starts 10, 30, 20 become 10, 20, 30 and then 30, 20, 10.
                historyTrips.Sort((x, y) => x.StartTimestamp.CompareTo(y.StartTimestamp));
                historyTrips.Reverse();
                historyAdapter.NotifyDataSetChanged();
                lstHistory.Visibility = ViewStates.Visible;
                lytPlaceholder.Visibility = ViewStates.Gone;
            }
            else
            {
                lstHistory.Visibility = ViewStates.Gone;
                lytPlaceholder.Visibility = ViewStates.Visible;
            }
            // Scrolls back to the row opened last, using its index in the freshly sorted list.
            if (selPos != 0)
            {
                lstHistory.ScrollToPosition(selPos);
            }
        }

        public void OnViewDetailClick(int pos)
        {
            // Negative positions, such as RecyclerView.NoPosition (-1), are ignored.
            if (pos < 0)
                return;
            selPos = pos;
            Trip selectedTrip= historyTrips[pos];
            Bundle bundle = new Bundle();
            // The trip reaches the detail screen as JSON under the key "selected_trip", so the
            // receiving side must deserialize it back into a Trip.
            bundle.PutString("selected_trip",JsonConvert.SerializeObject(selectedTrip));
            ((LandingActivityNew)Activity).LoadHistoryDetailFragment(bundle);
        }

        public void OnRescheuleTripClicked(int pos)
        {
            Trip selectedTrip= historyTrips[pos];
            TripScheduleModel scheduledTripModel = PrepareTripScheduleModelforReschedule(selectedTrip);
            if (((LandingActivityNew)Activity) != null)
            {
                // The success flag is reset before the create-trip screen opens. That screen
                // starts at the emergency-contacts step and receives the old trip's data as JSON.
                AppConstants.TripCreatedSuccess = false;
                ((LandingActivityNew)Activity)?.LoadCreateTripFragment((int)LandingActivityNew.CREATETRIPSTATES.SET_EMERGENCY_CONTACTS, JsonConvert.SerializeObject(scheduledTripModel));
            }
        }

        /// <summary>
        /// Builds a scheduling model from a past trip, or returns null when the trip is null.
        /// </summary>
        private TripScheduleModel PrepareTripScheduleModelforReschedule(Trip selectedTrip)
        {
            TripScheduleModel tripModel = null;
            if (selectedTrip != null)
            {
                TripLocation startLocation = null;
                TripLocation endLocation = null;

                // A location is copied only when it has both a non-empty address and coordinates;
                // otherwise it stays null in the model.
                if (selectedTrip.StartLocation != null && !string.IsNullOrEmpty(selectedTrip.StartLocation.Address) && selectedTrip.StartLocation.Location != null)
                {
                    startLocation = new TripLocation();
                    startLocation.Address = selectedTrip.StartLocation.Address;
                    // Each coordinate is cast to float because TripLocation.Location is assigned a
                    // float array.
                    var floatArray = Array.ConvertAll(selectedTrip.StartLocation.Location.ToArray(), x => (float)x);
                    startLocation.Location = floatArray;

                }
                if (selectedTrip.EndLocation != null && !string.IsNullOrEmpty(selectedTrip.EndLocation.Address) && selectedTrip.EndLocation.Location != null)
                {
                    endLocation = new TripLocation();
                    endLocation.Address = selectedTrip.EndLocation.Address;
                    var floatArray = Array.ConvertAll(selectedTrip.EndLocation.Location.ToArray(), x => (float)x);
                    endLocation.Location = floatArray;
                }
                // Id is left empty, and only type, days, trackers and the two locations carry
                // over; Trackers is copied into a new array.
                tripModel = new TripScheduleModel
                {
                    Id = "",
                    TripType = selectedTrip.TripType,
                    TripDays = selectedTrip.TripDays,
                    Trackers = selectedTrip.Trackers.ToArray(),
                    StartLocation = startLocation,
                    EndLocation = endLocation
                };
            }
            return tripModel;
        }

        /// <summary>
        /// Adds a fixed gap below every row. Rect offsets are in pixels, so the 24 passed in
        /// UpdateUI means 24 px on any screen density.
        /// </summary>
        private class SpacesItemDecoration : RecyclerView.ItemDecoration
        {
            private int space;

            public SpacesItemDecoration(int space)
            {
                this.space = space;
            }

            public override void GetItemOffsets(Android.Graphics.Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
            {
                base.GetItemOffsets(outRect, view, parent, state);
                outRect.Bottom = space;
            }
        }


    }
}
