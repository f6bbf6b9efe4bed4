/*
 * Shows completed trip groups, reading them from the local DAO store rather than straight from the
 * server response. GetTrips first draws what is stored. When connected, it then calls
 * GetCompletedTripsApi and, only if that returns true, reads the store again. Tapping a row passes
 * that group as JSON to the hosting LandingActivityNew. OnPause cancels the shared token, and
 * OnCreateView creates a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using EmergencyApp.Adapter;
using EmergencyApp.PCL;
using Newtonsoft.Json;
using Java.IO;
using Android.Runtime;
using Android.Hardware;

namespace EmergencyApp
{
    public class CompletedTripFragment : Fragment, CompletedTripAdapter.ICallbackInterface
    {
        #region properties
        private RecyclerView lstCompletedTrip;
        private CompletedTripAdapter completedTripAdapter;
        private List<CompletedMergedTrip> completedTrips = new List<CompletedMergedTrip>();
        private LinearLayout lytPlaceholder;
        private CancellationTokenSource cts = new CancellationTokenSource();
        #endregion
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            View view = inflater.Inflate(Resource.Layout.CompletedTripsLayout, container, false);

            lstCompletedTrip = view.FindViewById<RecyclerView>(Resource.Id.lstCompletedTrip);
            lytPlaceholder = view.FindViewById<LinearLayout>(Resource.Id.lytPlaceholder);

            completedTripAdapter = new CompletedTripAdapter(Activity, this, completedTrips);
            lstCompletedTrip.SetLayoutManager(new Adapter.EmergencyLinearLayoutManager(Activity));
            lstCompletedTrip.SetAdapter(completedTripAdapter);
            completedTripAdapter.ItemClick += (sender, e) =>
            {
                // -1 means the row left the adapter before the tap was handled.
                if (e < 0)
                    return;
                var selectedTrip = completedTrips[e];
                var bundle = new Bundle();
                // The group travels under "group_trip" as CompletedMergedTrip JSON, which the
                // receiving screen must deserialize.
                bundle.PutString("group_trip", JsonConvert.SerializeObject(selectedTrip));
                ((LandingActivityNew)Activity).LoadCompletedTripsForTrackerFragment(bundle);
            };
            // A fresh token is needed for each new view, because a token cancelled in an earlier
            // OnPause stays cancelled.
            cts = new CancellationTokenSource();
            return view;
        }

        // Rows are opened through the adapter's ItemClick event; the adapter never calls this.
        void CompletedTripAdapter.ICallbackInterface.ItemClick(ScheduledTripModel model)
        {
        }

        public async Task GetTrips()
        {
            // Stored trips are drawn before any network call, so the screen has content even
            // offline.
            this.OfflineUpdateUI();
            if (ConnectivityService.IsConnected)
            {
                // The error callback is empty, so failures are not logged here. Only the returned
                // flag matters.
                bool isOnline = await RestService.Instance.GetCompletedTripsApi(SharedPrefsUtils.GetUserId(this.Activity), cts.Token, (error) =>
                {
                });
                // Only a true result triggers a second read of the stored trips.
                if (isOnline)
                {
                    //update UI with new data
                    this.OfflineUpdateUI();
                }
            }

        }

        private void OfflineUpdateUI()
        {
            // A null or empty store shows the placeholder and leaves completedTrips and the
            // adapter's rows unchanged.
            List<CompletedMergedTrip> tempItems = DAO.GetItems<CompletedMergedTrip>();
            if (tempItems != null && tempItems.Any())
            {
                completedTrips.Clear();
                completedTrips.AddRange(tempItems);
                completedTripAdapter.NotifyDataSetChanged();
                lstCompletedTrip.Visibility = ViewStates.Visible;
                lytPlaceholder.Visibility = ViewStates.Gone;
            }
            else
            {
                lstCompletedTrip.Visibility = ViewStates.Gone;
                lytPlaceholder.Visibility = ViewStates.Visible;
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            // Cancelling lets the pending request in GetTrips stop when the screen goes to the
            // background.
            cts.Cancel();
        }
    }
}
