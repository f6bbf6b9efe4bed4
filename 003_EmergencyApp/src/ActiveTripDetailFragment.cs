/*
 * Shows the live detail of one tracked person's active trip. It reads the trip and trackee ids
 * from the fragment arguments, loads the trackee profile and the planned route once, then polls
 * every 8 seconds. Each poll asks the server for trip updates and rebuilds the screen from the
 * local DAO store: the map path, the status feed, and the range, signal, battery, fuel and address
 * indicators. The updates list is shared between the timer thread and the UI, guarded by syncLock.
 * OnCreateView must run before OnStart, because it creates the timer and the lists that OnStart
 * uses.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Newtonsoft.Json;
using System;
using Com.Galravio.Util;
using System.Linq;
using Android.Widget;
using Com.Galravio;
using System.Threading.Tasks;
using System.Collections.Generic;
using Android.Graphics;
using Android.Support.V7.Widget;
using System.Threading;
using Android.Speech.Tts;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget.Helper;
using Java.Text;
using System.Timers;
using Com.Galravio.Apis.Routing;
using Android.Support.V4.Content;
using EmergencyApp.LocationTracking;
using EmergencyApp.PCL;
using EmergencyApp.Utils;
using Newtonsoft.Json.Linq;

namespace EmergencyApp
{
    /// <summary>
    /// Also receives callbacks from LiveFeedsAdapter, which is handed this instance in
    /// OnCreateView.
    /// </summary>
    public class ActiveTripDetailFragment : AbstractFragment, LiveFeedsAdapter.ICallbackInterface
    {

        private MapView map;
        /// <summary>
        /// This same list instance is given to LiveFeedsAdapter, so it is refilled in place with
        /// Clear and AddRange. Assigning a new list would leave the adapter showing the old one.
        /// </summary>
        private List<ActiveTripLocationUpdate> updatesWithStatus = new List<ActiveTripLocationUpdate>();

        private TextView tvLocation;
        private TextView tvLastUpdated, tvRange, tvBatteryLevel;
        private RecyclerView lstLiveFeeds;
        private string trackeeName = "";
        /// <summary>
        /// Holds every stored update for the trip, ordered by timestamp. It is rebuilt under
        /// syncLock on each refresh.
        /// </summary>
        private List<ActiveTripLocationUpdate> updates;
        private LiveFeedsAdapter feedsAdapter;
        private FloatingActionButton btnNavigate;
        private string trackeeId, tripId;
        string TAG = "ActiveTripDetailActivity";
        /// <summary>
        /// Created once per view; its token is passed to every live-tracking request.
        /// </summary>
        private CancellationTokenSource cts;
        /// <summary>
        /// Created with an 8000 ms interval in OnCreateView and started in OnStart. Elapsed is
        /// raised on a thread-pool thread, so the fetch and refresh code posts UI work through
        /// RunOnUiThread.
        /// </summary>
        private System.Timers.Timer timer;
        private PolilineDisplayUtilActivePeltaVo polylineDisplayUtil = new PolilineDisplayUtilActivePeltaVo();
        /// <summary>
        /// Holds the trackee's last known position. The navigate button acts only when it holds
        /// exactly two values.
        /// </summary>
        private float[] trackersLocation;
        /// <summary>
        /// Kept only when Arguments is non-null and not empty.
        /// </summary>
        private Bundle bundle;

        private TextView txtTitle;
        private ImageView imgBattery;
        private ImageView imgWifi;
        private ImageView imgFuel;
        /// <summary>
        /// An empty value means no number is known; the call and message handlers then show a toast
        /// instead.
        /// </summary>
        string trackeeContactNumber = "";
        private View view;

        /// <summary>
        /// Non-null while the trip-completed dialog is open, so repeated polls do not stack more
        /// dialogs.
        /// </summary>
        private Dialog mDialog;
        /// <summary>
        /// Plays the same role for the offline alert and is cleared when that alert's action runs.
        /// </summary>
        private bool offlineAlertShown;
        /// <summary>
        /// Guards updates, because OfflineUpdateUI is called both from OnStart and after awaits in
        /// the timer handler.
        /// </summary>
        private readonly object syncLock = new object();

        //For CNS
        private ImageView imgConnectNext;
        /// <summary>
        /// Created lazily in OnResume, registered there, and unregistered in OnPause.
        /// </summary>
        private LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;

        /// <summary>
        /// Shows stored data immediately and starts one fetch, then lets the timer repeat the fetch
        /// on each tick.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();

            OfflineUpdateUI();
            FetchLiveTrackingAsync(null, null);
            // Subscribed here and removed in OnStop, so each start adds exactly one subscription
            // and ticks while stopped do not fetch.
            timer.Elapsed += FetchLiveTrackingAsync;
            timer.Enabled = true;
        }

        public override void OnStop()
        {
            base.OnStop();
            timer.Elapsed -= FetchLiveTrackingAsync;
           
        }

        
        #region FetchLiveTrackingAsync

        /// <summary>
        /// If a view from an earlier call is still attached to a parent, it is detached before a
        /// new one is inflated.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (Arguments != null && !Arguments.IsEmpty)
            {

                bundle = Arguments;
            }

            if (view != null)
            {
                var parent = view.Parent as ViewGroup;
                if (parent != null)
                {
                    parent.RemoveView(view);
                }
            }
            try
            {
                view = inflater.Inflate(Resource.Layout.fragment_active_trip_detail, container, false);

            }
            catch (Exception n) { }

            // Must run before the list setup below, because it assigns lstLiveFeeds and the other
            // views.
            InitUI(view);
            cts = new CancellationTokenSource();
            updates = new List<ActiveTripLocationUpdate>();
            var layoutManager = new Adapter.EmergencyLinearLayoutManager(Activity);
            // The adapter's items are held oldest first, since OfflineUpdateUI sorts by timestamp;
            // these two flags change the order in which the list lays them out.
            layoutManager.ReverseLayout = true;
            layoutManager.StackFromEnd = true;
            lstLiveFeeds.SetLayoutManager(layoutManager);
            feedsAdapter = new LiveFeedsAdapter(Activity, this, updatesWithStatus);
            
            lstLiveFeeds.SetAdapter(feedsAdapter);
            
            
            // Two argument forms are accepted: a serialized ActiveTripInfo under "trip_detail", or
            // plain "trackeeId" and "tripId" strings. With neither, tripId stays null and every
            // fetch returns early.
            if (bundle != null && bundle.ContainsKey("trip_detail"))
            {
               
                ActiveTripInfo data = JsonConvert.DeserializeObject<ActiveTripInfo>(bundle.GetString("trip_detail"));
                trackeeId = data.Trackee.UserId;
                tripId = data.Id;
                // A placeholder title, replaced when the profile request in StartAPICalls answers.
                trackeeName = "Loading...";
            }
            else if (bundle != null && bundle.ContainsKey("trackeeId"))
            {
                trackeeId = bundle.GetString("trackeeId");
                tripId = bundle.GetString("tripId");
                trackeeName = "Loading...";
            }
            else
            {
                Toast.MakeText(Activity, "Something wrong on this page", ToastLength.Long).Show();
            }

            SetToolBar(view, trackeeName);
            // Created here but only enabled in OnStart.
            timer = new System.Timers.Timer(8000);

            StartAPICalls();
            return view;
        }

        /// <summary>
        /// The icon is refreshed before the receiver is registered, so a connection change made
        /// while paused is shown at once.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();

            if (localCnsConnectionChangeReceiver == null)
            {
                localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(updateConnectionIcon);
            }
            updateConnectionIcon();
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(localCnsConnectionChangeReceiver,
                new IntentFilter("com.renrenia.location.connectnext.connectionchange.broadcast"));
        }

        /// <summary>
        /// Any error from unregistering is ignored, so pausing always reaches base.OnPause.
        /// </summary>
        public override void OnPause()
        {
            if (localCnsConnectionChangeReceiver != null)
            {
                try
                {
                    LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(localCnsConnectionChangeReceiver);
                }
                catch
                {
                }
            }

            base.OnPause();
        }

        /// <summary>
        /// The icon's Selected state mirrors the stored connection flag. It is null until InitUI
        /// has run.
        /// </summary>
        private void updateConnectionIcon()
        {
            if (imgConnectNext != null)
            {
                imgConnectNext.Selected = SharedPrefsUtils.IsCnsConnected(Context);
            }
        }

        /// <summary>
        /// Issues two independent requests. The profile request fills the title and the contact
        /// number; the trip-instance request supplies the start and end points for the planned
        /// route.
        /// </summary>
        private async void StartAPICalls()
        {
            await RestService.Instance.GetUserProfileApi(trackeeId, new CancellationTokenSource().Token, (string successString) =>
            {
                var successObj = JObject.Parse(successString);

                txtTitle.Text = successObj["firstName"].ToString();

                // Only the first entry of contactNos is used. A missing or empty array clears the
                // number, which makes call and message show a toast.
                if (successObj["contactNos"] != null && successObj["contactNos"].Count() > 0)
                {
                    trackeeContactNumber = (string)successObj["contactNos"].First;
                }
                else
                {
                    trackeeContactNumber = "";
                }

            }, (ErrorModel failure) =>
                {
                    // On failure the title falls back to fixed text.
                    txtTitle.Text = "Trip Details";
                });

            RestService.Instance.GetTripFromTripInstanceId(trackeeId, tripId, () =>
            {

            }, (string obj) =>
            {
                // Both ends need at least two coordinates, because CallDirectionForRoute reads
                // indexes 0 and 1 of each.
                if (String.IsNullOrWhiteSpace(obj)) { return; }
                var tripModel = JsonConvert.DeserializeObject<TripScheduleModel>(obj);
                if (tripModel == null || tripModel.StartLocation == null || (tripModel.StartLocation.Location == null) || (tripModel.StartLocation.Location.Count() < 2) || tripModel.EndLocation == null ||
                   tripModel.EndLocation.Location == null || (tripModel.EndLocation.Location.Count() < 2)) { return; }
                CallDirectionForRoute(tripModel.StartLocation.Location, tripModel.EndLocation.Location);
            }, default(CancellationToken));
        }





        /// <summary>
        /// Does nothing when offline. Otherwise it requests the quickest route and, if any route
        /// comes back, draws the path of the first one. Drawing is skipped when the fragment is not
        /// visible.
        /// </summary>
        private async Task CallDirectionForRoute(float[] startLocation, float[] endLocation)
        {
            if (!ConnectivityService.IsConnected) { return; }
            try
            {
                DirectionManager directionManager = new DirectionManager();

                directionManager.SetRouteType(DirectionManager.RouteType.Quickest);
                directionManager.GetDirections(new GeoPoint(startLocation[0], startLocation[1]), new GeoPoint(endLocation[0], endLocation[1]), null, new DirectionApiResponse
                {
                    onResult = (arg1, arg2) =>
                    {
                        if (arg2 != null && arg2.Count() > 0)
                        {
                            var geoListPoints = new List<GeoPoint>();
                            // Copies the route's path points into a plain list for the overlay
                            // call.
                            foreach (var geo in arg2[0].Path)
                            {
                                geoListPoints.Add(geo);
                            }

                            if (IsVisible)
                            {
                                polylineDisplayUtil.setRoutePathOverlay(Context, geoListPoints, map);
                            }
                        }
                    }
                });
            }
            catch (Exception ex)
            { }
        }

        #endregion

        #region SetToolBar

        /// <summary>
        /// The title view is inflated from its own layout and handed to the host through
        /// SetMyActionBar. It is kept in txtTitle so StartAPICalls can change the text later. The
        /// host must be a LandingActivityNew, or the cast fails.
        /// </summary>
        private void SetToolBar(View view, string title)
        {
            var toolBar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolBar);
            ((AbstractActivity)Activity).SetSupportActionBar(toolBar);

            View rootView = Android.Views.View.Inflate(Activity, Resource.Layout.my_action_bar, null);
            txtTitle = rootView.FindViewById<TextView>(Resource.Id.txt_Title);
            txtTitle.Text = title;

            ((AbstractActivity)Activity).SetMyActionBar((LandingActivityNew)Activity, rootView);
        }

        #endregion

        #region InitUI

        /// <summary>
        /// Binds the views, centres the map with MapUtil.SetMapToIndia, and sets up the host's
        /// bottom menu with this fragment's call and message handlers.
        /// </summary>
        private void InitUI(View view)
        {
            var mapView = (Com.Galravio.PeltaVoMapView)view.FindViewById(Resource.Id.map);
            map = mapView.MapView;
            MapUtil.SetMapToIndia(map);


            tvLocation = view.FindViewById<TextView>(Resource.Id.tvLocation);
            btnNavigate = view.FindViewById<FloatingActionButton>(Resource.Id.fabNavigate);
            tvLastUpdated = view.FindViewById<TextView>(Resource.Id.tvLastUpdated);
            tvRange = view.FindViewById<TextView>(Resource.Id.tvRange);
            tvBatteryLevel = view.FindViewById<TextView>(Resource.Id.tvBatteryLevel);
            lstLiveFeeds = view.FindViewById<RecyclerView>(Resource.Id.lstLiveFeeds);
            imgBattery = view.FindViewById<ImageView>(Resource.Id.imgBattery);
            imgWifi = view.FindViewById<ImageView>(Resource.Id.imgWifi);
            imgFuel = view.FindViewById<ImageView>(Resource.Id.imgFuel);

            // Opens navigation from the device's stored latitude and longitude to the trackee's
            // last position.
            btnNavigate.Click += delegate
            {
                if (trackersLocation != null && trackersLocation.Length == 2)
                {
                    ShareUtils.NavigateToDirectionApp((AbstractActivity)Activity, SharedPrefsUtils.GetLatitude(Activity),
                        SharedPrefsUtils.GetLongitude(Activity), trackersLocation[0], trackersLocation[1]);
                }
            };



            // Hides the host's contacts button while this screen is shown; OnDestroy restores the
            // bottom menu.
            var homeActivity = Activity as LandingActivityNew;
            homeActivity.btnContacts.Visibility = ViewStates.Gone;
            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnectNext);
            homeActivity.bottomMenuView.Visibility = ViewStates.Visible;
            homeActivity.bottomMenuView.ToggleMenuForActiveTrip(HandleCallClicked, HandleMessageClicked);
            // Tapping a non-empty address shows it in a "copied" alert.
            tvLocation.Click += (a, b) =>
            {
                if (!TextUtils.IsEmpty(tvLocation.Text))
                {
                    Alert.Show(Activity, Activity.GetString(Resource.String.copied), tvLocation.Text);
                }
            };

        }

        private void HandleCallClicked()
        {
            if (!TextUtils.IsEmpty(trackeeContactNumber))
            {
                ShareUtils.CallToNumber((AbstractActivity)Activity, trackeeContactNumber);
            }
            else
            {
                Toast.MakeText(Activity, ((AbstractActivity)Activity).GetString(Resource.String.LandingPage_toast_nopreloadedNumber), ToastLength.Short).Show();
            }
        }

        private void HandleMessageClicked()
        {
            if (!TextUtils.IsEmpty(trackeeContactNumber))
            {
                // Opens an SMS composer addressed to the trackee with an empty body.
                Android.Net.Uri uri = Android.Net.Uri.Parse("smsto:" + trackeeContactNumber);
                Intent intent = new Intent(Intent.ActionSendto, uri);
                intent.PutExtra("sms_body", "");
                Activity.StartActivity(intent);
            }
            else
            {
                Toast.MakeText(Activity, ((AbstractActivity)Activity).GetString(Resource.String.LandingPage_toast_nopreloadedNumber), ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Makes all five bottom-menu items visible again on leaving the screen.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            var homeActivity = Activity as LandingActivityNew;
            homeActivity.btnContacts.Visibility = ViewStates.Gone;
            homeActivity.bottomMenuView.Visibility = ViewStates.Visible;
            homeActivity.bottomMenuView.ToggleMenuVisibility(true, true, true, true, true);
        }

        #endregion

        /// <summary>
        /// Called once from OnStart with null arguments and then on every timer tick. Returns at
        /// once if the fragment is detached or no trip id was given.
        /// </summary>
        private async void FetchLiveTrackingAsync(Object sender, ElapsedEventArgs e)
        {
            if (!IsAdded || tripId == null)
            {
                return;
            }
            // The timestamp of the last stored update for this trip is passed to the request; it
            // is 0 when nothing is stored yet.
            var results = DAO.GetFilterItems<ActiveTripLocationUpdate>(t => t.Id.Equals(tripId));
            int latestrequest = 0;
            if (results != null && results.Count > 0 && results.Any())
            {
                latestrequest = results.Last().Timestamp;
            }

            if (ConnectivityService.IsConnected)
            {
                // The first callback shows the trip-completed alert on the UI thread.
                await RestService.Instance.GetActiveTripDetailApi(trackeeId, tripId, () =>
                {
                    if (Activity != null) Activity.RunOnUiThread(() =>
                    {
                        // Only one alert can exist at a time. Its OK button clears mDialog, goes
                        // back, and asks the host to reload completed trips.
                        if (mDialog == null)
                        {
                            mDialog = Alert.Show(Activity, GetString(Resource.String.Alert), GetString(Resource.String.the_tracker_has_completed_the_trip), GetString(Resource.String.ok), () =>
                            {
                                mDialog = null;
                                var homeActivity = (LandingActivityNew)Activity;
                                if(homeActivity!=null)
                                {
                                    homeActivity.OnBackPressed();
                                    homeActivity.GetTrackerCompletedTrips();
                                }
                            });
                            mDialog.SetCancelable(false);
                        }
                    });
                }, latestrequest, cts.Token, DisplayError).ConfigureAwait(false);
                // ConfigureAwait(false) means this refresh may continue on a pool thread. That is
                // why OfflineUpdateUI locks its list and posts view changes to the UI thread.
                OfflineUpdateUI();
                
            }
            else
            {
                // With no connection, one dialog is shown on the UI thread whose action leaves the screen.
                var activity = Activity;
                if (activity != null) activity.RunOnUiThread(() =>
                {
                    // Checked on the UI thread, so ticks that arrive while the alert is open add
                    // nothing.
                    if (offlineAlertShown || !IsAdded) { return; }
                    offlineAlertShown = true;
                    Alert.Show(Activity, GetString(Resource.String.fetchingTripsOffline), () => { offlineAlertShown = false; ((LandingActivityNew)Activity).OnBackPressed(); });
                });
            }
        }

        /// <summary>
        /// Reads all stored updates for the trip sorted by timestamp, copies them under the lock,
        /// and refreshes the map and indicators from that copy. Example: stored timestamps 30, 10,
        /// 20 become 10, 20, 30, and the update at 30 drives the indicators and the last-updated
        /// text.
        /// </summary>
        private void OfflineUpdateUI()
        {

            if (!IsAdded)
            {
                return;
            }
            List<ActiveTripLocationUpdate> snapshot;
            lock (syncLock)
            {
                updates.Clear();
                var offlineResults = DAO.GetFilterItems<ActiveTripLocationUpdate>(t => t.Id.Equals(tripId)).OrderBy(i => i.Timestamp);
                updates.AddRange(offlineResults.ToList());
                // The snapshot is a separate copy, so the UI lambda can keep reading it after
                // updates is cleared by a later refresh.
                snapshot = updates.ToList();
            }
            if (snapshot != null && snapshot.Count > 0 && snapshot.Any())
            {
                var lastUpdate = snapshot.Last();
                var lastTimestamp = lastUpdate.Timestamp;
                polylineDisplayUtil.MapUdate(tripId, Activity, map, snapshot);
                lock (syncLock)
                {
                    if (Activity != null)
                        Activity.RunOnUiThread(() =>
                        {
                            
                            updatesWithStatus.Clear();
                            // The feed shows only updates that carry a non-empty Status.
                            updatesWithStatus.AddRange(snapshot.Where(update => !string.IsNullOrEmpty(update.Status)).ToList());

                            if (updatesWithStatus.Any())
                            {
                                feedsAdapter.NotifyDataSetChanged();
                            }
                            if (snapshot.Any())
                            {
                                tvLastUpdated.Text = DateTimeUtils.GetRelativeTime(DateTimeUtils.GetDeviceDateTime(snapshot.Last().Timestamp));
                            }
                            //Range
                            tvRange.Text = string.Format(" Within {0}m", lastUpdate.GpsAccuracy);

                            //Wifi
                            if (lastUpdate != null)
                            {
                                // A signal strength of 0 to 4 picks the matching icon; any other
                                // value leaves the previous icon in place.
                                var v = lastUpdate.SignalStrength;
                                if (v == 0)
                                {
                                    imgWifi.SetImageResource(Resource.Drawable.wifi_0);
                                }
                                else if (v == 1)
                                {
                                    imgWifi.SetImageResource(Resource.Drawable.wifi_1);
                                }
                                else if (v == 2)
                                {
                                    imgWifi.SetImageResource(Resource.Drawable.wifi_2);
                                }
                                else if (v == 3)
                                {
                                    imgWifi.SetImageResource(Resource.Drawable.wifi_3);
                                }
                                else if (v == 4)
                                {
                                    imgWifi.SetImageResource(Resource.Drawable.wifi_4);
                                }
                            }

                            //Battery
                            UpdateBatteryLevel(lastUpdate);

                            //address
                            SetLastAddress(lastUpdate);

                            //Fuel
                            UpdateFuelLevel(lastUpdate);

                            // Saved for the navigate button.
                            trackersLocation = lastUpdate.Location.ToArray();
                        });
                }
            }
        }

        /// <summary>
        /// A disconnected vehicle icon takes precedence over the fuel level. The thresholds are
        /// strict: 81 gives fuel_4, 80 gives fuel_3, and 20 or below gives fuel_0.
        /// </summary>
        private void UpdateFuelLevel(ActiveTripLocationUpdate lastUpdate)
        {
            if (!lastUpdate.VehicleConnectedStatus)
            {
                imgFuel.SetImageResource(Resource.Drawable.fuel_disconnected);
            }
            else if (lastUpdate.FuelInPercentage > 80)
            {
                imgFuel.SetImageResource(Resource.Drawable.fuel_4);
            }
            else if (lastUpdate.FuelInPercentage > 60)
            {
                imgFuel.SetImageResource(Resource.Drawable.fuel_3);
            }
            else if (lastUpdate.FuelInPercentage > 40)
            {
                imgFuel.SetImageResource(Resource.Drawable.fuel_2);
            }
            else if (lastUpdate.FuelInPercentage > 20)
            {
                imgFuel.SetImageResource(Resource.Drawable.fuel_1);
            }
            else
            {
                imgFuel.SetImageResource(Resource.Drawable.fuel_0);
            }
        }

        private void SetLastAddress(ActiveTripLocationUpdate lastUpdate)
        {
            // The address callback posts to the UI thread and is dropped once the fragment has no
            // activity.
            GeoLocationUtil.GetReversGeoLocation(lastUpdate.Location, (address) =>
            {
                if (Activity != null)
                    Activity.RunOnUiThread(() =>
                    {
                        tvLocation.Text = address;
                    });

            });
        }

        /// <summary>
        /// The percentage text is always set. The bands include their upper bound, so 20 gives
        /// ic_battery_20 and 21 gives ic_battery_40. Values of 0 or below share the lowest band;
        /// above 100 only the text changes, and the icon and colour keep their previous state.
        /// </summary>
        private void UpdateBatteryLevel(ActiveTripLocationUpdate lastUpdate)
        {
            tvBatteryLevel.Text = string.Format("{0}%", lastUpdate.Battery);
            if (lastUpdate.Battery <= 0)
            {
                imgBattery.SetImageResource(Resource.Drawable.ic_battery_0);
                tvBatteryLevel.SetTextColor(Android.Graphics.Color.ParseColor("#F31919"));
            }
            else if (lastUpdate.Battery > 0 && lastUpdate.Battery <= 20)
            {
                imgBattery.SetImageResource(Resource.Drawable.ic_battery_20);
                tvBatteryLevel.SetTextColor(Android.Graphics.Color.ParseColor("#F31919"));
            }
            else if (lastUpdate.Battery > 20 && lastUpdate.Battery <= 40)
            {
                imgBattery.SetImageResource(Resource.Drawable.ic_battery_40);
                tvBatteryLevel.SetTextColor(Android.Graphics.Color.ParseColor("#F39919"));
            }
            else if (lastUpdate.Battery > 40 && lastUpdate.Battery <= 60)
            {
                imgBattery.SetImageResource(Resource.Drawable.ic_battery_60);
                tvBatteryLevel.SetTextColor(Android.Graphics.Color.ParseColor("#F39919"));
            }
            else if (lastUpdate.Battery > 60 && lastUpdate.Battery <= 80)
            {
                imgBattery.SetImageResource(Resource.Drawable.ic_battery_80);
                tvBatteryLevel.SetTextColor(Android.Graphics.Color.ParseColor("#59B620"));
            }
            else if (lastUpdate.Battery > 80 && lastUpdate.Battery <= 100)
            {
                imgBattery.SetImageResource(Resource.Drawable.ic_battery_100);
                tvBatteryLevel.SetTextColor(Android.Graphics.Color.ParseColor("#59B620"));
            }
        }

        private void DisplayError(ErrorModel error)
        {
            // Only logs the error; the message is appended to the tag with no separator.
            Logger.DebugLog(TAG + error.Message);
        }

        #region Misc

        /// <summary>
        /// Draws the drawable at its intrinsic size onto an ARGB_8888 bitmap and wraps it as a map
        /// marker icon. The intrinsic width and height must be positive, since Bitmap.CreateBitmap
        /// rejects zero or negative sizes.
        /// </summary>
        private Android.Gms.Maps.Model.BitmapDescriptor GetMarkerIconFromDrawable(Android.Graphics.Drawables.Drawable drawable)
        {
            Canvas canvas = new Canvas();
            Bitmap bitmap = Bitmap.CreateBitmap(drawable.IntrinsicWidth, drawable.IntrinsicHeight, Bitmap.Config.Argb8888);
            canvas.SetBitmap(bitmap);
            drawable.SetBounds(0, 0, drawable.IntrinsicWidth, drawable.IntrinsicHeight);
            drawable.Draw(canvas);
            return Android.Gms.Maps.Model.BitmapDescriptorFactory.FromBitmap(bitmap);
        }

        #endregion
    }
}
