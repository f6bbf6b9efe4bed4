/*
 * Lists the completed trips of one tracked user. The user comes from the arguments: either a
 * serialized group trip that carries its name, or a bare trackee id whose first name is fetched.
 * GetTrips first shows trips from the local store, then syncs with the server in two passes. The
 * first pass asks for newer trips from the latest end time, the second for older ones from the
 * earliest, and each success reloads the list from the local store. The adapter calls back into
 * OnViewDetails when a row is chosen, which passes the serialized Trip under "details" to the
 * detail screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Gms.Maps;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using EmergencyApp.Adapter;
using EmergencyApp.LocationTracking;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EmergencyApp.PCL;
using EmergencyApp.Utils;

namespace EmergencyApp
{
    public class TrackerCompletedTripsFragment : AbstractFragment, CompletedExpandedAdapter.ICallbackInterface
    {
        private RecyclerView lstCompletedTrip;
        private LinearLayoutManager layoutManager;
        private CompletedExpandedAdapter completedExpandedAdapter;
        private Android.OS.Bundle bundle;
        private TextView txtTitle;
        /// <summary>
        /// Pre-created so UserId and Name can be filled in when only a trackee id is passed.
        /// </summary>
        private CompletedMergedTrip selectedGroupTrip = new CompletedMergedTrip();
        private string trackeeName;
        private ImageView imgConnectNext;
        /// <summary>
        /// The same list instance is given to the adapter; OfflineUpdateUI clears and refills it in
        /// place so the adapter sees every change.
        /// </summary>
        private List<Trip> completedTrips = new List<Trip>();
        private CancellationTokenSource cts = new CancellationTokenSource();
        private LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;
        /// <summary>
        /// Direction of the next server request: false asks for newer trips, true for earlier ones.
        /// </summary>
        private bool isBeforeCompleted;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if ((Arguments != null) && (!Arguments.IsEmpty))
            {
                bundle = Arguments;
            }
            View view = inflater.Inflate(Resource.Layout.CompletedTripMasterLayout, container, false);

            // A full group trip takes precedence over a bare trackee id.
            if (bundle.ContainsKey("group_trip"))
            {
                selectedGroupTrip = JsonConvert.DeserializeObject<CompletedMergedTrip>(bundle.GetString("group_trip"));
                trackeeName = selectedGroupTrip.Name;
            }
            else if (bundle.ContainsKey("trackeeId"))
            {
                selectedGroupTrip.UserId = bundle.GetString("trackeeId");
                // Placeholder title until GetUserInfo's callback replaces it.
                trackeeName = "Loading...";
				selectedGroupTrip.Name = trackeeName;
                GetUserInfo(bundle.GetString("trackeeId"));
            }
            SetToolBar(view, trackeeName);

            InitUI(view);

            // Passes this fragment as the callback so row taps reach OnViewDetails.
            completedExpandedAdapter = new CompletedExpandedAdapter(Activity, this, completedTrips);
            layoutManager = new EmergencyLinearLayoutManager(Activity);
			lstCompletedTrip.SetLayoutManager(layoutManager);
            lstCompletedTrip.SetAdapter(completedExpandedAdapter);
            // Adds 24 pixels below every row.
            lstCompletedTrip.AddItemDecoration(new SpacesItemDecoration(24));
            // Not awaited; the local list is still filled before the method reaches its first
            // await.
            GetTrips();
            return view;
        }

		private void SetToolBar(View view, string title)
        {
            Android.Support.V7.Widget.Toolbar toolbar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.ToolBar);
            (Activity as AbstractActivity).SetSupportActionBar(toolbar);
            View v = Android.Views.View.Inflate(Activity, Resource.Layout.ToolBarWithBackButton, null);
            // Kept so GetUserInfo can change the title after the network reply.
            txtTitle = v.FindViewById<TextView>(Resource.Id.tvTitle);
            txtTitle.Text = title;
            (Activity as AbstractActivity).SetMyActionBar(Activity as LandingActivityNew, v);
		}

		private void InitUI(View view)
        {
			lstCompletedTrip = view.FindViewById<RecyclerView>(Resource.Id.lstCompletedTrip);
            (Activity as LandingActivityNew).btnContacts.Visibility = ViewStates.Gone;
            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnect);
        }

        public override void OnResume()
        {
            base.OnResume();
            if (localCnsConnectionChangeReceiver == null)
            {
                localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(updateConnectionIcon);
            }

            updateConnectionIcon();
            // The receiver's callback reruns updateConnectionIcon whenever a connection-change
            // broadcast arrives while resumed.
            Android.Support.V4.Content.LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(localCnsConnectionChangeReceiver, new Android.Content.IntentFilter("com.renrenia.location.connectnext.connectionchange.broadcast"));
        }

        public override void OnPause()
        {
            if (localCnsConnectionChangeReceiver != null)
            {
                try
                {
                    // Errors are ignored so base.OnPause is always reached.
                    Android.Support.V4.Content.LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(localCnsConnectionChangeReceiver);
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

		private async void GetUserInfo(string trackeeId)
        {
			// On success the reply's firstName becomes both the title and the group name; on
			// failure both fall back to a fixed default.
			await RestService.Instance.GetUserProfileApi(trackeeId, new CancellationTokenSource().Token, successString =>
                                                         {
                                                             JObject successObject = JObject.Parse(successString);
														     txtTitle.Text = successObject["firstName"].ToString();
                                                             selectedGroupTrip.Name = successObject["firstName"].ToString();
                                                         }, failure =>
                                                         {
                txtTitle.Text = "Trip Details";//Default
                selectedGroupTrip.Name = "Trip Details";
            });
        }

        private async System.Threading.Tasks.Task GetTrips(bool hasMoreRecords = false)
        {
            // Refreshes the list and returns the largest stored UpdatedAt, which is the anchor
            // only when no trips are listed.
            long updatedAt = OfflineUpdateUI();
            // With trips listed, the anchor becomes the newest end time for the forward pass or
            // the oldest for the backward pass; end times 100, 300 and 200 give 300 and 100.
            if (completedTrips != null && completedTrips.Any())
            {
                if (!isBeforeCompleted)
                {
                    updatedAt = completedTrips.OrderByDescending(trip => trip.EndTimestamp).ToList().First().EndTimestamp;
				}
				else
				{
					updatedAt = completedTrips.OrderBy(trip => trip.EndTimestamp).ToList().First().EndTimestamp;
                }
            }
            // When offline, only the locally stored trips are shown.
            if (ConnectivityService.IsConnected)
            {
				switch (await RestService.Instance.GetCompletedTripDetailsApi(SharedPrefsUtils.GetUserId(Activity), selectedGroupTrip.UserId, isBeforeCompleted, updatedAt, cts.Token, DisplayError))
                {
                    case ServiceStatus.Success:
                        if (!isBeforeCompleted)
                        {
                            //Calls api again to check if before completed trips are available
                            isBeforeCompleted = true;
                            // The flag is set before the call so this second, unawaited pass asks
                            // for earlier trips; its own success resets the flag to false.
                            GetTrips(true);
                        }
                        else
                        {
                            isBeforeCompleted = false;
                        }
                        // Reloads from the local store after each successful response.
                        OfflineUpdateUI();
                        break;
                    case ServiceStatus.RetrySuccess:
                        // Repeats the whole fetch with the flag unchanged.
                        await GetTrips(true);
                        break;
                }
            }
        }

		private long OfflineUpdateUI()
        {
            long updatedAt = 0;
			// Keeps trips that are not the user's own (IsTrackeeTrip false) and whose TrackeeId
			// matches the selected user, newest end time first.
			IOrderedEnumerable<Trip> trips = DAO.GetFilterItems<Trip>(t => !t.IsTrackeeTrip && selectedGroupTrip.UserId.Equals(t.TrackeeId)).OrderByDescending(x => x.EndTimestamp);
            // With no matches, the displayed list is left as it was and 0 is returned.
            if (trips.Any())
            {
                updatedAt = trips.Max(trip => trip.UpdatedAt);
                completedTrips.Clear();
                completedTrips.AddRange(trips);
                completedExpandedAdapter.NotifyDataSetChanged();
            }
            return updatedAt;
        }

        private void DisplayError(ErrorModel error)
        {
            Logger.DebugLog("CompletedTripFragment" + error.Message);
        }

        public void OnViewDetails(int pos)
        {
            // Negative positions from the adapter are ignored.
            if (pos < 0)
                return;
            Trip completedTrip = completedTrips[pos];
            Android.OS.Bundle bundle = new Android.OS.Bundle();
            // The key matches what the detail fragment reads in OnCreateView.
            bundle.PutString("details", JsonConvert.SerializeObject(completedTrip));
            (Activity as LandingActivityNew).LoadCompletedTripDetailForTrackerFragment(bundle);
        }

        class SpacesItemDecoration : RecyclerView.ItemDecoration
        {
            private int space;

            public SpacesItemDecoration(int space)
            {
                this.space = space;
            }

            public override void GetItemOffsets(Android.Graphics.Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
            {
                base.GetItemOffsets(outRect, view, parent, state);
                // Only the bottom offset is changed; the other sides keep the base values.
                outRect.Bottom = space;
            }
        }
    }

}
