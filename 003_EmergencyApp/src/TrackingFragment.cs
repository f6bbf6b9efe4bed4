/*
 * Runs the home map screen. When no trip is active it shows the user's position; while a trip runs
 * it draws the trip route; and it starts or stops trips through a tracker-picking dialog and a
 * background tracking service. Whether a trip is active is read each time from the active trip
 * instance in shared preferences, not kept in a field. The order of lifecycle calls matters.
 * OnCreateView builds the views and listeners, OnStart restores a running trip, OnResume attaches
 * click handlers and local broadcast receivers that OnPause detaches, and OnDestroyView drops the
 * map references.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using EmergencyApp.PCL;
using System.Collections.Generic;
using Com.Galravio;
using Java.Lang;
using Android.Locations;
using Android.Support.V7.Widget;
using Android.Gms.Tasks;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using EmergencyApp.Adapter;
using EmergencyApp.Utils;
using Exception = System.Exception;
using Android.Support.V4.Content;
using Com.Galravio.Util;
using Android.Graphics;
using Newtonsoft.Json;
using System.Linq;
using EmergencyApp.LocationTracking;
using Android.Telephony;
using Android.Database;
using Android.Support.V4.Widget;
using Android.Net;
using Java.Util;

namespace EmergencyApp
{
	/// <summary>
	/// Hands the tracking service obtained from a bind to onServiceConnected, and reports a
	/// disconnect through onServiceDisconnected. Either delegate may be left null.
	/// </summary>
	class TrackingServiceConnection : Java.Lang.Object, IServiceConnection
	{		
		public Action<TripTrackingService> onServiceConnected;
		public Action onServiceDisconnected;

		public void OnServiceConnected (ComponentName name, IBinder service)
		{
			// The cast assumes the binder is a LocationTrackerServiceBinder; any other binder
			// makes it throw InvalidCastException.
			var serviceBinder = (LocationTrackerServiceBinder)service;
		    onServiceConnected?.Invoke(serviceBinder.GetLocationTrackerService());
		}

		public void OnServiceDisconnected (ComponentName name)
		{
		    onServiceDisconnected?.Invoke();
		}		
	}

	/// <summary>
	/// Also serves as the callback target of the tracker dialog's ChangeNumberAdapter, through
	/// OnDeleteContact and OnAddNewClick.
	/// </summary>
	public class TrackingFragment : AbstractFragment, ChangeNumberAdapter.ICallbackInterface
	{
		private ImageView btnSOS;
		private ImageButton btnTrip;
		private ImageButton btnTrack;
		private ImageButton btnPlan;

		private View view;

		private ImageButton btnNotif;
		private TextView tvNotifCount;

		/// <summary>
		/// Set in InitUI and nulled in OnDestroyView, so the methods below check it for null before
		/// drawing.
		/// </summary>
		private MapView map;
		/// <summary>
		/// Rows of the tracker dialog, rebuilt each time it opens. While there is room for more
		/// trackers, the last row is the shared addNewContact placeholder, which OnActivityResult
		/// inserts in front of.
		/// </summary>
		private List<TrackerContactInfo> trackersForTrip;
		private ChangeNumberAdapter addTrackerAdapter;
		/// <summary>
		/// A single placeholder row flagged IsAddNew. It is added to the list to show the add
		/// entry, and it is skipped whenever real trackers are collected.
		/// </summary>
		private TrackerContactInfo addNewContact;
		private PolilineDisplayUtilPeltaVo polyUtil;

		/// <summary>
		/// Debounce flag for OnAddNewClick, cleared one second after each accepted tap.
		/// </summary>
		private bool isOnAddcontactclicked;

		private ImageView btnRecenter;
		private PeltaVoMapView peltaVoMapView;
		private Com.Galravio.Layers.Marker marker;
        private ImageView imgConnectNext;
        private LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;
        private CallReceiver tripReceiver;

        public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{


            // The view field survives between creations, so the earlier view is detached from its
            // parent before a new one is inflated into the field.
            if (view != null){
				var parent = (ViewGroup)view.Parent;
				if (parent != null)
					parent.RemoveView (view);
			}
			try {
				view = inflater.Inflate (Resource.Layout.Home, container, false);
			} catch (Exception) {

			}

			polyUtil = new PolilineDisplayUtilPeltaVo ();
			InitUI (view);
            SetListeners ();
			// The placeholder has an empty number and no name; only its IsAddNew flag matters to
			// the code below.
			addNewContact = new TrackerContactInfo {
				IsAddNew = true,
				ContactNumber = ""
			};
			UpdateNotificationIcon ();

			return view;
		}

		public override void OnStart ()
		{
			base.OnStart ();
			// A stored active trip means tracking has to resume: the route is redrawn for that
			// trip id and the service is sent the start action. Without one, only the current
			// position is shown.
			var tripInstance = SharedPrefsUtils.GetActiveTripInstance (Activity);
			if (tripInstance == null) {
				UpdateCurrentLocation ();
			} else {
                LocationBroadcastReceiver_Onreceive (null, tripInstance.Id);
                // Tracking goes on after the app was restarted (the service keeps a running trip as it is).
                Intent trackingIntent = new Intent (Activity.ApplicationContext, typeof (TripTrackingService));
                trackingIntent.SetAction (AppConstants.StartTrackingAction);
                Activity.StartService (trackingIntent);
			}
            SetTripButtonUI ();
		}

        public override void OnResume ()
		{
			base.OnResume ();

            UpdateCurrentLocation ();
			// The -= in OnPause pairs with these +=, so after any number of resume and pause
			// cycles each button keeps exactly one handler.
			btnTrip.Click += ButtonTripClickListener;
			btnSOS.Click += NavigateToSOS;
			SetTripButtonUI ();
			UpdateNotificationIcon ();

            if (localCnsConnectionChangeReceiver == null)
            {
                localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(() =>
                {
                    updateConnectionIcon();
                }
                );
            }
            updateConnectionIcon ();
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(localCnsConnectionChangeReceiver, new IntentFilter(Constants.LOCAL_BROADCAST_CNS_CONNECTION_CHANGE));

            // The tracking service reports each update sent and the end of the trip.
            if (tripReceiver == null)
                tripReceiver = new CallReceiver { onReceive = OnTripBroadcast };
            // One receiver takes the three actions sent by the tracking service, and
            // OnTripBroadcast tells them apart by intent.Action.
            var tripFilter = new IntentFilter(TripTrackingService.LocationUpdateBroadcast);
            tripFilter.AddAction(TripTrackingService.TripStoppedBroadcast);
            tripFilter.AddAction(TripTrackingService.TripStartedBroadcast);
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(tripReceiver, tripFilter);
        }

        void OnTripBroadcast(Intent intent)
        {
            // Returns early when the fragment has no activity, since every branch below uses it.
            if (Activity == null)
                return;
            if (TripTrackingService.LocationUpdateBroadcast.Equals(intent.Action))
            {
                // Rebuilds a Location from the latitude and longitude extras, each defaulting to 0
                // when missing. LocationBroadcastReceiver_Onreceive only uses the trip instance
                // id, though, so the route is simply redrawn for that trip.
                var location = new Android.Locations.Location(LocationManager.GpsProvider) {
                    Latitude = intent.GetDoubleExtra("latitude", 0),
                    Longitude = intent.GetDoubleExtra("longitude", 0)
                };
                LocationBroadcastReceiver_Onreceive(location, intent.GetStringExtra(TripTrackingService.TripInstanceIdExtra));
            }
            else if (TripTrackingService.TripStartedBroadcast.Equals(intent.Action))
            {
                SetTripButtonUI();
                LocationBroadcastReceiver_Onreceive(null, intent.GetStringExtra(TripTrackingService.TripInstanceIdExtra));
            }
            else if (TripTrackingService.TripStoppedBroadcast.Equals(intent.Action))
            {
                ((LandingActivityNew)Activity).HideProgressDialog();
                SetTripButtonUI();
                UpdateCurrentLocation();
                // The stop broadcast may carry an error extra. It is shown only when non-empty,
                // and only after the progress dialog is hidden, the button reset and the map moved
                // back to the current position.
                string error = intent.GetStringExtra("error");
                if (!string.IsNullOrEmpty(error))
                    Alert.Show(Activity, error);
            }
        }

		public override void OnPause ()
		{
			base.OnPause ();


			btnTrip.Click -= ButtonTripClickListener;
			btnSOS.Click -= NavigateToSOS;

            // Both receivers are unregistered independently, and any exception from either is
            // ignored so the pause completes.
            if (localCnsConnectionChangeReceiver != null)
            {
                try {
                    LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(localCnsConnectionChangeReceiver);
                } catch (Exception) { }
            }
            if (tripReceiver != null)
            {
                try {
                    LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(tripReceiver);
                } catch (Exception) { }
            }
        }

        /// <summary>
        /// Mirrors the stored vehicle-connection flag onto the icon's selected state.
        /// </summary>
        void updateConnectionIcon ()
        {
            if (imgConnectNext != null)
            {
                imgConnectNext.Selected = SharedPrefsUtils.IsCnsConnected(Context);
            }
        }


        /// <summary>
        /// Relies on the host being a LandingActivityNew. It sets the map's first view through
        /// MapUtil.SetMapToIndia before any location is known.
        /// </summary>
        private void InitUI (View view)
		{	
			peltaVoMapView = view.FindViewById<PeltaVoMapView> (Resource.Id.googleMap);
			map = peltaVoMapView.MapView;
			MapUtil.SetMapToIndia(map);

			btnNotif = view.FindViewById<ImageButton> (Resource.Id.btnNotif);
			tvNotifCount = view.FindViewById<TextView> (Resource.Id.tvNotifCount);
			view.FindViewById<TextView> (Resource.Id.heading).SetText (Resource.String.home);

			btnSOS = view.FindViewById<ImageView> (Resource.Id.btnSOS);
			btnTrip = view.FindViewById<ImageButton> (Resource.Id.btnTrip);
			btnTrack = view.FindViewById<ImageButton> (Resource.Id.btnTrack);
			btnPlan = view.FindViewById<ImageButton> (Resource.Id.btnPlan);
			btnRecenter = view.FindViewById<ImageView> (Resource.Id.btnRecenter);

			LandingActivityNew landingActivityNew = (LandingActivityNew)Activity;
			landingActivityNew.bottomMenuView.Visibility = ViewStates.Visible;
			landingActivityNew.bottomMenuView.ToggleMenuVisibility (true, true, true, true, true);
			landingActivityNew.btnContacts.Visibility = ViewStates.Visible;

            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnectNext);

			// Attached once per view creation, unlike the trip and SOS handlers, which follow
			// resume and pause.
			btnNotif.Click += (sender, e) => {
				((LandingActivityNew)Activity).LoadNotificationFragment ();
			};
		}

		public void UpdateNotificationIcon ()
		{
			var unreadNotifs = SharedPrefsUtils.GetUnreadNotificationCount (Activity);
			// With 150 unread the badge reads "99+", with 7 it reads "7", and with 0 or fewer it
			// is hidden.
			if (unreadNotifs > 99) {
				tvNotifCount.Text = "99+";
				tvNotifCount.Visibility = ViewStates.Visible;
			} else if (unreadNotifs > 0) {
				tvNotifCount.Text = unreadNotifs + "";
				tvNotifCount.Visibility = ViewStates.Visible;
			} else {
				tvNotifCount.Visibility = ViewStates.Gone;
			}
		}

		private void SetListeners ()
		{
			
			// The ?. skips the call when the fragment has no activity. A host of any other type
			// still makes the cast throw.
			btnTrack.Click += (sender, e) => {
				((LandingActivityNew) Activity)?.LoadTrackerFragment();
			};
			btnPlan.Click += (sender, e) => {
                ((LandingActivityNew)Activity)?.LoadScheduleTripFragment ();
            };
			btnRecenter.Click += (sender, e) => {
				var locationProvider = (LocationManager)Activity.GetSystemService(Context.LocationService);

				// Opens the location-settings dialog only when GPS, the network provider and
				// LocationServiceAvailableUtil all report off. UpdateCurrentLocation runs either
				// way and can fall back to the stored position.
				if (!locationProvider.IsProviderEnabled(LocationManager.GpsProvider) && !locationProvider.IsProviderEnabled(LocationManager.NetworkProvider)&&!LocationServiceAvailableUtil.IsLocationServiceOn(Context))
				{
					Intent i = new Intent(Activity, typeof(StartLocationServiceDialogActivity));
					i.AddFlags(ActivityFlags.NewTask);
					Activity.StartActivity(i);


				}
				UpdateCurrentLocation ();
			};
		}

		public void UpdateCurrentLocation ()
		{


			// With no active trip, the marker is drawn at once at the stored coordinates, so the
			// map is never empty while a fresh fix is pending.
			if (SharedPrefsUtils.GetActiveTripInstance (Activity) == null) {
				ShowCurrentPosition (null);
			}
			var latestUpdatedTime = SharedPrefsUtils.GetLatestUpdatedLocationTime (Context);
			// Both branches center on the stored coordinates; only a stale fix also requests a new
			// one. A fix stored 90 seconds ago skips the lookup, while one stored 3 minutes ago
			// triggers it.
			if ((DateTime.Now).Subtract (latestUpdatedTime).TotalMinutes < 2) {
				AdjustMapZoomOnly(new GeoPoint (SharedPrefsUtils.GetLatitude (Activity), SharedPrefsUtils.GetLongitude (Activity)));

			} else {
				AdjustMapZoomOnly(new GeoPoint (SharedPrefsUtils.GetLatitude (Activity), SharedPrefsUtils.GetLongitude (Activity)));
				CurrentLocationUtil.GetCurrentLocation (Activity,
					location => {
						if (location == null)
							return;
						// Trip state is checked again when the fix arrives. During a trip the map
						// is only recentered, because ShowCurrentPosition clears all overlays,
						// including the route.
						if (SharedPrefsUtils.GetActiveTripInstance(Activity) != null)
						{
							try
							{
								AdjustMapZoomOnly(new GeoPoint(location.Latitude, location.Longitude));
							}
							catch ( Exception e ){ }
						}
						else
							ShowCurrentPosition (location);
					}
				);
			}
		}

		void AdjustMapZoomOnly(GeoPoint geoPoint)
		{
			if (geoPoint != null && map!=null)
			{
                // Centering is posted 100 ms later, while zoom is set now. map?. reads the field
                // when the post runs, so once OnDestroyView has nulled map the delayed call does
                // nothing.
                new Handler().PostDelayed(() => map?.SetCenter(geoPoint), 100);
				map.SetZoom(AppConstants.MapZoomLevel);
			}
		}


		void NavigateToSOS(object sender, EventArgs e){
			GoToActivity (Activity, typeof(SosActivity));
		}

		void ButtonTripClickListener (object sender, EventArgs e)
		{
			if (SharedPrefsUtils.GetActiveTripInstance (Activity) == null) {
				
				// Every stored contact becomes a tracker row marked as an emergency contact. The
				// placeholder is appended only while the count is below Constants.MAX_TRACKERS, so
				// a list already at the limit opens without an add row.
				var repo = DAO.GetItems<Contacts>().ToList();
				trackersForTrip = new List<TrackerContactInfo>();
				for ( int i = 0; i < repo.Count; i++){ //adding users from contacts
					trackersForTrip.Add(new TrackerContactInfo()
					{
						UserId = repo[i].Id,
						ContactName = repo[i].Name,
						ContactNumber = repo[i].ContactNo,
						ImageURL = repo[i].ProfilePic,
						IsEmergencyContact = true
					});
				}

				if (trackersForTrip.Count < Constants.MAX_TRACKERS) {
					trackersForTrip.Add (addNewContact);
				}

				AlertDialog.Builder dialogBuilder = new AlertDialog.Builder (Activity);
				View dialogLayout = Activity.LayoutInflater.Inflate (Resource.Layout.fragment_add_trackers, null);
				dialogBuilder.SetView (dialogLayout);
				var recyclerViewAddTracker = dialogLayout.FindViewById<RecyclerView> (Resource.Id.lstTripTrackers);
				Button cancelButton = dialogLayout.FindViewById<Button> (Resource.Id.btnCancelAddTracker);
				Button okButton = dialogLayout.FindViewById<Button> (Resource.Id.btnDoneAddTracker);

				recyclerViewAddTracker.SetLayoutManager (new EmergencyLinearLayoutManager (Activity));
				recyclerViewAddTracker.AddItemDecoration (new DividerItemDecoration (Activity, LinearLayoutManager.Vertical));
				addTrackerAdapter = new ChangeNumberAdapter (Activity, this, trackersForTrip);
				recyclerViewAddTracker.SetAdapter (addTrackerAdapter);
				AlertDialog alertDialog = dialogBuilder.Create ();
				alertDialog.Show ();

				// Each dialog gets fresh handlers bound to its own buttons and to the
				// trackersForTrip list built above.
				cancelButton.Click += delegate {
					alertDialog.Dismiss ();
				};

				okButton.Click += delegate {
					// Collects every non-placeholder row as a Tracker with its plain mobile
					// number. If none remain, a toast asks for trackers and the dialog stays open.
					List<Tracker> trackersForTripInstance = new List<Tracker>();
					string userId = SharedPrefsUtils.GetUserId (Activity);

					foreach (TrackerContactInfo trackers in trackersForTrip) {
						if (!trackers.IsAddNew) {
							trackersForTripInstance.Add (new Tracker{
								Name = trackers.ContactName,
								ContactNo = trackers.ContactNumber.GetPlainMobileNumber(),
								ProfilePic = trackers.ImageURL
							});
						}
					}
					if (trackersForTripInstance != null && trackersForTripInstance.Count > 0) {
						var locationProvider = (LocationManager)Activity.GetSystemService(Context.LocationService);

						// With location available, the trip starts and the dialog closes.
						// StartTrip is not awaited, so the dialog is dismissed before the server
						// calls finish. Otherwise the location dialog opens and the picker stays
						// up.
						if (locationProvider.IsProviderEnabled(LocationManager.GpsProvider) || locationProvider.IsProviderEnabled(LocationManager.NetworkProvider)||LocationServiceAvailableUtil.IsLocationServiceOn(Context))
						{
							StartTrip(trackersForTripInstance);
							alertDialog.Dismiss();
						}
						else
						{
							Intent i = new Intent(Activity, typeof(StartLocationServiceDialogActivity));
							i.AddFlags(ActivityFlags.NewTask);
							StartActivity(i);
						}
					} else {
						Toast.MakeText (Activity, GetString (Resource.String.please_select_trackers), ToastLength.Short).Show ();
					}
				};

			} else { //If curent trip is going on, then show alert therefore call stop trip api
				// While a trip runs, the same button asks for confirmation and calls StopTrip only
				// when the user chooses to end the trip.
				Alert.Show (Activity, GetString(Resource.String.sure_to_end_trip), GetString(Resource.String.end)
					, StopTrip, GetString(Resource.String.cancel), () => { });
			}
		}

		/// <summary>
		/// Shows progress and sends the stop action to the service. The dialog is hidden later by
		/// the stop broadcast handled in OnTripBroadcast, or right here when there is no active
		/// trip or no connection.
		/// </summary>
		void StopTrip ()
		{
			LandingActivityNew landingActivityNew = (LandingActivityNew)Activity;
			landingActivityNew.ShowProgressDialog ();

			if (ConnectivityService.IsConnected) {
				if (SharedPrefsUtils.GetActiveTripInstance (Activity) != null) {
                    Intent stopIntent = new Intent(Activity.ApplicationContext, typeof(TripTrackingService));
                    stopIntent.SetAction ("com.renrenia.emergencyapp.tracking.stopforeground");
					Activity.StartService (stopIntent);
					
				} else {
					landingActivityNew.HideProgressDialog ();
					SetTripButtonUI ();
				}
			} else { //Hide loader and show network connectivity not available alert as we cannot stop trip when there is no connectivity
				landingActivityNew.HideProgressDialog ();
				Alert.Show (Activity, " Please check your internet connnectivity");
			}
		}


		/// <summary>
		/// Only results for AddTrackerTripRequestCode that carry data are handled. The Contacts
		/// extra is deserialized from JSON and merged into the open dialog's list.
		/// </summary>
		public override void OnActivityResult (int requestCode, int resultCode, Intent data)
		{
			base.OnActivityResult (requestCode, resultCode, data);
			if (requestCode == AppConstants.AddTrackerTripRequestCode) {
				if (data != null) {

					List<CustomContact> selectedContacts = JsonConvert.DeserializeObject<List<CustomContact>>(data.GetStringExtra("Contacts"));

					//Remove Already Add Contact
					selectedContacts.RemoveAll(
						delegate(CustomContact contact)
						{
							// Numbers are compared after removing spaces and normalizing with
							// GetPlainMobileNumber. With rows [A, B, add] and picks [B, C], B is
							// dropped as a duplicate.
							return trackersForTrip.Any(tracker => StringUtils.GetPlainMobileNumber(contact.Number.Replace(" ", "").Trim()) == StringUtils.GetPlainMobileNumber(tracker.ContactNumber.Replace(" ", "").Trim()));
						}
					);

					foreach (CustomContact c in selectedContacts) {
						string imgUrl = "";
						// Keeps only image URLs that start with "http" under an ordinal,
						// case-sensitive comparison; any other value becomes an empty string.
						if (!string.IsNullOrWhiteSpace (c.ImageUrl) && c.ImageUrl.StartsWith ("http", StringComparison.Ordinal)) {
							imgUrl = c.ImageUrl;
						}
						// Inserting at Count - 1 keeps the placeholder last, so the example above
						// becomes [A, B, C, add].
						trackersForTrip.Insert (trackersForTrip.Count - 1, new TrackerContactInfo {
							ContactName = c.Name,
							ContactNumber = c.Number.Replace(" ", "").Trim().GetPlainMobileNumber(),
							ImageURL = imgUrl
						});
					}

					// Once real rows plus the placeholder exceed the limit, the placeholder is
					// removed and no add row is shown.
					if (trackersForTrip.Count > Constants.MAX_TRACKERS) {
						trackersForTrip.RemoveAll (tracker => tracker.IsAddNew);
					}
					addTrackerAdapter.NotifyDataSetChanged ();
				}

			}
		}

		/// <summary>
		/// Falls back to the stored coordinates when no location is given. Any exception while
		/// drawing is swallowed.
		/// </summary>
		void ShowCurrentPosition (Android.Locations.Location obj)
		{
			if (map == null)
				return;
			try {
				double latitude, longitude;
				if (obj == null) {
					latitude = SharedPrefsUtils.GetLatitude (Activity);
					longitude = SharedPrefsUtils.GetLongitude (Activity);
				} else {
					latitude = obj.Latitude;
					longitude = obj.Longitude;
				}
				System.Diagnostics.Debug.WriteLine ("lst -> " + latitude + ", " + longitude);

					// Clears every overlay, including any trip route, so that only the single
					// position marker remains.
					map.Overlays.Clear();

				PlotCurrentLocationMarkerOnMap (latitude, longitude);
			} catch (Exception ex) {

			}
		}

		/// <summary>
		/// The 0.5 anchors put the icon's center on the point, and a null InfoWindow disables its
		/// popup. Unlike AdjustMapZoomOnly, this centers the map immediately.
		/// </summary>
		private void PlotCurrentLocationMarkerOnMap (double latitude, double longitude)
		{
			// Plot new marker
			marker = new Com.Galravio.Layers.Marker(map);
			marker.Position = new GeoPoint (latitude, longitude);
            marker.Icon = ContextCompat.GetDrawable(Context, Resource.Drawable.map_user_pointer);
			marker.InfoWindow = null;
			marker.SetAnchor(0.5f, 0.5f);
			map.Overlays.Add(marker);
			marker.InfoWindow = null;
			map.SetCenter(
				new GeoPoint(latitude, longitude)
			);

			map.SetZoom(AppConstants.MapZoomLevel);
		}

		/// <summary>
		/// The trip is created in two server steps: a one-off schedule entry, then a trip instance
		/// from it. The second step runs only when the first returns true; on false, the progress
		/// dialog is hidden here, while the error callback hides it too and shows the message.
		/// </summary>
		async System.Threading.Tasks.Task StartTrip (List<Tracker> tripInstanceTrackers)
		{
			if (!ConnectivityService.IsConnected) {
				Alert.Show (Activity, GetString (Resource.String.network_connectivity_unavailable), () => {} );
				return;
			}

			LandingActivityNew landingActivity = (LandingActivityNew)Activity;
			landingActivity.ShowProgressDialog ();

			// The "N" format gives 32 hex digits without hyphens, used as the schedule id.
			string guidOne = Guid.NewGuid ().ToString("N");
			var trackers = new Tracker[] { };
			if (tripInstanceTrackers != null) {
				trackers = new Tracker[tripInstanceTrackers.Count];
				int countOfTrackers = 0;
				foreach (Tracker tracker in tripInstanceTrackers) {
					trackers [countOfTrackers++] = tracker;
				}
			}
			var fact = JsonConvert.SerializeObject (trackers, Formatting.Indented,
				new JsonSerializerSettings () {
					DefaultValueHandling = DefaultValueHandling.Ignore,
					NullValueHandling = NullValueHandling.Ignore
				});

			// The date is formatted as day-month-year under the invariant culture, so the device
			// locale's calendar does not change it.
			TripScheduleModel tripShedulModel = new TripScheduleModel {
				Id = guidOne,
				TripType = "O",
				Repeat = false,
				RemindMe = 15,
				Trackers = trackers,
				TripDate = DateTime.Now.ToString("dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture),
				CreatedAt = DateTimeUtils.UnixTimeNow(),
				UpdatedAt = DateTimeUtils.UnixTimeNow(),
			};

			var isStatus = await RestService.Instance.CreateScheduleTripApi (SharedPrefsUtils.GetUserId (Activity), tripShedulModel, error => {
				Logger.DebugLog("Error Listener create schedule trip api");
				landingActivity.HideProgressDialog ();
				Alert.Show (Activity, error.Message);
			});
			if(isStatus)
			await StartTripUtil.StartTripInstance (tripShedulModel, Activity, AfterTripStarted, AfterTripStartedError);
			else
			landingActivity.HideProgressDialog ();
		}

		void AfterTripStarted ()
		{
			Logger.DebugLog("Error Listener AfterTripStarted mentod");
			SetTripButtonUI ();
			((LandingActivityNew)Activity).HideProgressDialog ();
		}

		void AfterTripStartedError (ErrorModel error)
		{
			Logger.DebugLog("Error Listener AfterTripStartedError method");
			((LandingActivityNew)Activity).HideProgressDialog ();
			// The error text must match exactly. Only this message offers to discard the running
			// trip; any other error is shown as it is.
			if (error.Message.Equals ("Your current trip is going on.")) {
				ShowDiscardTripAlert ();
			}
			else{
				Alert.Show (Activity, error.Message);
			}
		}

		void ShowDiscardTripAlert ()
		{
			// Yes dismisses the dialog and calls DiscardTripApi; No only dismisses it.
			Alert.ShowDoubleActionDialog (Activity, GetString (Resource.String.trip_discard_message), GetString (Resource.String.discard),
				GetString (Resource.String.yes), GetString (Resource.String.no)
				, obj => {
					obj.Dismiss ();
					StartTripUtil.DiscardTripApi (Activity);
				}, obj => {
					obj.Dismiss ();
				}
			);
		}

		public void SetTripButtonUI ()
		{
			// The button icon follows the stored active trip instance, so it has to be refreshed
			// after every start or stop.
			if (SharedPrefsUtils.GetActiveTripInstance (Activity) == null) {
				btnTrip.SetImageResource (Resource.Drawable.start_trip_new);
			} else {
				btnTrip.SetImageResource (Resource.Drawable.stop_trip_new);
			}
		}

		public void LocationBroadcastReceiver_Onreceive (Android.Locations.Location location, string tripInstanceId)
		{
			// Redraws only when a map exists and a trip is active. polyUtil is recreated here if
			// OnDestroyView had nulled it.
			if (map != null && SharedPrefsUtils.GetActiveTripInstance (Activity) != null) {
				if (polyUtil == null) {
					polyUtil = new PolilineDisplayUtilPeltaVo ();
				}
				polyUtil.mapUdate (tripInstanceId, Activity, map);
			}
		}

		public void OnDeleteContact (int pos)
		{
			// Refuses when two or fewer rows remain, which counts the placeholder as one; [A, add]
			// therefore shows a toast instead of deleting A.
			if (trackersForTrip.Count <= 2) {
				Toast.MakeText (Activity, GetString (Resource.String.please_select_trackers), ToastLength.Short).Show ();
			} else {
				// Removing a row from a full list, which has no placeholder, brings the add row
				// back, because the list is then below the limit.
				trackersForTrip.RemoveAt (pos);
				//if all trackers are deleted, add the add button
				if (!trackersForTrip.Exists (trackers => trackers.IsAddNew)) {
					trackersForTrip.Add (addNewContact);
				}
				// The range change from pos updates the positions of the rows that shifted up.
				addTrackerAdapter.NotifyItemRemoved (pos);
				addTrackerAdapter.NotifyItemRangeChanged (pos, trackersForTrip.Count);
			}
		}

		public void OnAddNewClick ()
		{
			// Taps within one second of the last accepted tap are ignored, which keeps the
			// contacts screen from opening twice.
			if (isOnAddcontactclicked) {
				return;
			}

			new Handler().PostDelayed(() => isOnAddcontactclicked = false, 1000);

			isOnAddcontactclicked = true;

			if (trackersForTrip.Count > Constants.MAX_TRACKERS) { //exact 6 contacts or not
				Toast.MakeText (Activity, string.Format(GetString(Resource.String.max_trackers), Constants.MAX_TRACKERS), ToastLength.Short).Show ();
			} else {
				Bundle bundle = new Bundle ();
                // Sends the real tracker rows as JSON under "selected_contacts". The picked
                // contacts come back through OnActivityResult with the same request code.
                bundle.PutString ("selected_contacts", JsonConvert.SerializeObject(trackersForTrip.Where(tracker => !tracker.IsAddNew)));
				GoToActivityForResult (Activity, typeof(ContactsActivity), bundle, AppConstants.AddTrackerTripRequestCode);
			}
		}

		public override void OnDestroyView ()
		{
			// Clears the overlays and nulls the map references, so delayed posts and later
			// broadcasts see null, then forces a garbage collection before the base call.
			marker = null;
			if (map != null) {
				map.Overlays.Clear();
			}
			map = null;
			peltaVoMapView = null;
            polyUtil = null;
            GC.Collect();
			base.OnDestroyView ();
		}
	}
}
