/*
 * Shows a fixed list of nearby-place categories. When online, a tap sends a geo: URI intent that
 * searches a map for that category around the last location saved in shared preferences. The list
 * is built once when the view is created, and the adapter's ItemClick event drives the search. A
 * local broadcast receiver, registered on resume and unregistered on pause, keeps the connection
 * icon matched to the stored connection flag.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Support.V4.Content;
using Android.Content;
using EmergencyApp.Adapter;
using EmergencyApp.PCL;
using Android.Net;
using EmergencyApp.LocationTracking;

namespace EmergencyApp
{
    public class NearbyFragment : AbstractFragment
    {
        private RecyclerView lstNearby;

        private List<Markers> ListNearby;
        private ImageView imgConnectNext;
        private LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_nearby, container, false);
            SetToolBar(view);
            InitUI(view);
            // UpdateUI uses lstNearby, so it must run after InitUI.
            UpdateUI();
            return view;
        }

        private void SetToolBar(View view)
        {
            var toolBar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            ((AbstractActivity)Activity).SetSupportActionBar(toolBar);
            var btnSOS = View.Inflate(Activity, Resource.Layout.sos_button, null);
            btnSOS.FindViewById<TextView>(Resource.Id.textSos).SetText(Resource.String.nearby);
            ((AbstractActivity)Activity).SetMyActionBar((LandingActivityNew)Activity, btnSOS);
        }

        private void InitUI(View view)
        {
            lstNearby = view.FindViewById<RecyclerView>(Resource.Id.lstNearby);
            ((LandingActivityNew)Activity).btnContacts.Visibility = ViewStates.Gone;
            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnectNext);
        }

        public override void OnResume()
        {
            base.OnResume();
            // The receiver is created once per fragment instance and reused across resume and
            // pause cycles.
            if (localCnsConnectionChangeReceiver == null)
                localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(updateConnectionIcon);
            // Sets the icon on resume so it is correct before any broadcast arrives.
            updateConnectionIcon();
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(localCnsConnectionChangeReceiver, new IntentFilter("com.renrenia.location.connectnext.connectionchange.broadcast"));
        }

        public override void OnPause()
        {
            if (localCnsConnectionChangeReceiver != null)
            {
                // Unregister failures are ignored so OnPause still reaches base.OnPause.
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

        private void UpdateUI()
        {
            // The order of these four entries is the display order, and OnItemClick reads the same
            // list by position, so the two stay aligned.
            ListNearby = new List<Markers>();
            // markerName is the row label; markerType is appended unchanged as the map query in
            // NavigateToGoogleMapNearby.
            var markersData = new Markers
            {
                markerName = "Hospitals",
                markerType = "hospital"
            };
            var markersDataPolice = new Markers
            {
                markerName = "Police Stations",
                markerType = "police+station"
            };
            var markersDataGarage = new Markers
            {
                markerName = "Garage",
                markerType = "Car+service+center"
            };
            var markersDataFuel = new Markers
            {
                markerName = "Fuel Stations",
                markerType = "Petrol Pump"
            };
            ListNearby.Add(markersData);
            ListNearby.Add(markersDataPolice);
            ListNearby.Add(markersDataGarage);
            ListNearby.Add(markersDataFuel);
            lstNearby.SetLayoutManager(new EmergencyLinearLayoutManager(Activity));
            var adapter = new NearbyAdapter(Activity, ListNearby);
            adapter.ItemClick += OnItemClick;
            lstNearby.SetAdapter(adapter);
        }

        public void OnItemClick(object sender, int position)
        {
            // When offline, a tap only shows the no-internet alert.
            if (ConnectivityService.IsConnected)
            {
                NavigateToGoogleMapNearby(ListNearby[position].markerType);
            }
            else
            {
                Alert.Show((LandingActivityNew)Activity, GetString(Resource.String.no_internet));
            }
        }

        private void NavigateToGoogleMapNearby(string query)
        {
            // With stored coordinates 12.97 and 77.59 and the query "hospital", the URI is
            // geo:12.97,77.59?q=hospital. Android then opens an app that handles ACTION_VIEW for
            // the geo scheme.
            string uri = "geo:" + SharedPrefsUtils.GetLatitude(Activity) + "," + SharedPrefsUtils.GetLongitude(Activity) + "?q=";
            uri = uri + query;
            StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri)));
        }

        private bool IsConnectivityfromCNS()
        {
            return true;
        }
    }
}
