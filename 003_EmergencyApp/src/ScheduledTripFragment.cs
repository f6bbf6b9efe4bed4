/*
 * Shows scheduled trip groups read from the local DAO store and opens a group's trips when its row
 * is tapped. GetTrips first draws the stored groups with every count set to -1. When connected, it
 * calls GetScheduledTripsCountApi and, only if that returns true, reads the store again with the
 * counts kept. The token is cancelled in OnPause and replaced in OnResume, so each time the screen
 * is shown it has its own token. Tapped rows are passed as JSON to the hosting LandingActivityNew.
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
using EmergencyApp.Utils;
using Newtonsoft.Json;

namespace EmergencyApp
{
    public class ScheduledTripFragment : Fragment, ScheduledTripAdapter.ICallbackInterface
    {
        #region properties
        private RecyclerView lstScheduledTrip;
        private ScheduledTripAdapter scheduledTripAdapter;
        private List<ScheduledMergedTrip> scheduledTrips = new List<ScheduledMergedTrip>();
        private LinearLayout lytPlaceholder;
        private CancellationTokenSource cts = new CancellationTokenSource();
        #endregion

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            View view = inflater.Inflate(Resource.Layout.ScheduledTripsLayout, container, false);

            lstScheduledTrip = view.FindViewById<RecyclerView>(Resource.Id.lstScheduledTrip);
            lytPlaceholder = view.FindViewById<LinearLayout>(Resource.Id.lytPlaceholder);

            scheduledTripAdapter = new ScheduledTripAdapter(Activity, this, scheduledTrips);
            lstScheduledTrip.SetLayoutManager(new Adapter.EmergencyLinearLayoutManager(Activity));
            lstScheduledTrip.SetAdapter(scheduledTripAdapter);
            // The adapter drops out-of-range positions before raising the event, so pos can index
            // scheduledTrips directly.
            scheduledTripAdapter.ItemClick += (sender, pos) =>
              {
                  var schedTrip = scheduledTrips[pos];
                  var bundle = new Bundle();
                  // The group travels under "scheduled_trip" as ScheduledMergedTrip JSON for the
                  // receiving screen.
                  bundle.PutString("scheduled_trip", JsonConvert.SerializeObject(schedTrip));
                  ((LandingActivityNew)Activity).LoadScheduledTripsForTrackerFragment(bundle);
              };
            // A new token is created for each view. OnResume also replaces it after a pause.
            cts = new CancellationTokenSource();
            return view;
        }

        public async Task GetTrips()
        {
            // The first pass draws stored data without waiting on the network.
            this.UpdateUI();
            if (ConnectivityService.IsConnected)
            {
                // Errors are only logged. The returned flag decides whether the counts pass below
                // runs.
                bool isOnline = await RestService.Instance.GetScheduledTripsCountApi(SharedPrefsUtils.GetUserId(this.Activity), cts.Token, (error) =>
                {
                    Logger.DebugLog("CompletedTripFragment" + error.Message);
                });
                if (isOnline)
                {
                    //update UI with new data
                    this.UpdateUI(true);
                }
            }
        }

        private void UpdateUI(bool isOnline = false)
        {
            List<ScheduledMergedTrip> tempItems = DAO.GetItems<ScheduledMergedTrip>();
            if (tempItems != null && tempItems.Any())
            {
                if (!isOnline)
                {
                    foreach (var trip in tempItems)
                    {
                        // On the offline pass, each group's TripsCount is overwritten with -1.
                        // Stored counts appear only in the pass after a true result.
                        trip.TripsCount = -1;
                    }
                }
                // The list is replaced only when visible; a hidden refresh leaves the adapter's
                // list as it was.
                if (this.IsVisible)
                {
                    scheduledTrips.Clear();
                    scheduledTrips.AddRange(tempItems);
                    scheduledTripAdapter.NotifyDataSetChanged();
                    lstScheduledTrip.Visibility = ViewStates.Visible;
                    lytPlaceholder.Visibility = ViewStates.Gone;
                }
            }
            else if (this.IsVisible)
            {
                lstScheduledTrip.Visibility = ViewStates.Gone;
                lytPlaceholder.Visibility = ViewStates.Visible;
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            // Cancelling lets a pending count request stop once the screen is left.
            cts.Cancel();
        }

        public override void OnResume()
        {
            base.OnResume();
            // A cancelled source stays cancelled, so a new one is needed before GetTrips can run
            // again.
            cts = new CancellationTokenSource();
        }
    }
}
