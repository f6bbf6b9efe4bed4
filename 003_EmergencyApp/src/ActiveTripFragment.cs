/*
 * Lists the user's active trips fetched from the server and opens a trip's detail screen when its
 * row is tapped. OnCreateView keeps the inflated view in a field and detaches any earlier one from
 * its parent. It then rebuilds the adapter over the shared activeTrips list. GetTrips, called from
 * outside, checks connectivity, loads trips through RestService, reverses their order and swaps
 * them into that list, switching between the list and a placeholder. Tapping a row serializes that
 * trip to JSON for the hosting LandingActivityNew, so the fragment must live in that activity.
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
using Com.Google.Android.Gms.Maps.Model;
using EmergencyApp.Adapter;
using EmergencyApp.PCL;
using Newtonsoft.Json;
using ConnectivityService = EmergencyApp.PCL.ConnectivityService;
using EmergencyApp.Utils;

namespace EmergencyApp
{
    public class ActiveTripFragment : Fragment, ActiveTripAdapter.ICallbackInterface
    {
        #region properties
        private RecyclerView lstActiveTrip;
        private ActiveTripAdapter activeTripAdapter;
        private List<ActiveTripInfo> activeTrips = new List<ActiveTripInfo>();
        private LinearLayout lytPlaceholder;
        private TextView tvMessage;
        private CancellationTokenSource cts = new CancellationTokenSource();
        private Context context;
        private View view;

        #endregion

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // A view kept from an earlier call may still be attached to its old container, so it
            // is detached before a new one is inflated.
            if (this.view != null)
            {
                ViewGroup parent = (ViewGroup)this.view.Parent;
                if (parent != null)
                    parent.RemoveView(this.view);
            }
            try
            {
                this.view = inflater.Inflate(Resource.Layout.ActiveTripsLayout, container, false);
            }
            catch (Exception) { }
            this.context = this.Activity;
            lstActiveTrip = this.view.FindViewById<RecyclerView>(Resource.Id.lstActiveTrip);
            lytPlaceholder = this.view.FindViewById<LinearLayout>(Resource.Id.lytPlaceholder);
            tvMessage = this.view.FindViewById<TextView>(Resource.Id.tvMessage);
            // The adapter receives activeTrips itself, so later edits to that list in GetTrips
            // reach the rows once NotifyDataSetChanged is called.
            activeTripAdapter = new ActiveTripAdapter(Activity, this, activeTrips);
            lstActiveTrip.SetLayoutManager(new Adapter.EmergencyLinearLayoutManager(Activity));
            lstActiveTrip.SetAdapter(activeTripAdapter);
            activeTripAdapter.ItemClick += ActiveTripAdapterItemClick;

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            // The list is shown when rows already exist from an earlier load. An empty adapter
            // leaves the visibility as the layout or the last GetTrips call set it.
            if (activeTripAdapter != null && activeTripAdapter.ItemCount > 0)
            {
                this.lstActiveTrip.Visibility = ViewStates.Visible;
                this.lytPlaceholder.Visibility = ViewStates.Gone;
            }
        }

        private void ActiveTripAdapterItemClick(object sender, int e)
        {
            // A -1 from the adapter means the row is no longer in it, so such taps are ignored.
            if (e < 0)
                return;

            var bundle = new Bundle();
            // The trip travels as JSON under "trip_detail", so the receiving screen must read back
            // the same ActiveTripInfo shape.
            bundle.PutString("trip_detail", JsonConvert.SerializeObject(activeTrips[e]));
            ((LandingActivityNew)Activity).LoadActiveTripDetailsForTrackerFragment(bundle);
        }

        public async Task GetTrips()
        {
            if (ConnectivityService.IsConnected)
            {
                // Loading stops when the fragment is not attached, because context and the views
                // would not be usable then.
                if (!this.IsAdded || (ApplicationController)this.context.ApplicationContext == null)
                    return;
                // Rows from the previous load are shown straight away while the new request runs.
                if (this.activeTripAdapter != null && this.activeTripAdapter.ItemCount > 0)
                {
                    this.lstActiveTrip.Visibility = ViewStates.Visible;
                    this.lytPlaceholder.Visibility = ViewStates.Gone;
                }
                // The error callback only logs the error. Whatever list comes back decides which
                // branch below runs.
                List<ActiveTripInfo> tempActiveTripList = await RestService.Instance.GetActiveTripsApi(SharedPrefsUtils.GetUserId(context), cts.Token, (error) =>
                {
                    Logger.DebugLog("ActiveTripFragment" + error.Message);
                });
                if (tempActiveTripList != null && tempActiveTripList.Any())
                {
                    activeTrips.Clear();
                    // Reverse flips the returned order in place: trips A, B, C are shown as C, B,
                    // A.
                    tempActiveTripList.Reverse();
                    activeTrips.AddRange(tempActiveTripList);
                    activeTripAdapter.NotifyDataSetChanged();
                    lstActiveTrip.Visibility = ViewStates.Visible;
                    lytPlaceholder.Visibility = ViewStates.Gone;
                }
                else
                {
                    // A null or empty answer clears the old rows, so trips that have ended do not
                    // stay listed.
                    activeTrips.Clear();
                    activeTripAdapter.NotifyDataSetChanged();
                    lstActiveTrip.Visibility = ViewStates.Gone;
                    lytPlaceholder.Visibility = ViewStates.Visible;
                }
            }
            else
            {
                // When offline, activeTrips is left unchanged, but the list is hidden behind this
                // message.
                tvMessage.Text = " Please check your internet connnectivity";
                lstActiveTrip.Visibility = ViewStates.Gone;
                lytPlaceholder.Visibility = ViewStates.Visible;
            }
        }


    }
}
