/*
 * Shows one finished trip from a JSON-serialized Trip passed in the fragment arguments.
 * OnCreateView fills the date, time range, addresses and duration text. OnStart then makes sure
 * the trip's data file is on disk, downloading it once and caching it by trip id, before the
 * polyline helper draws the route and returns the distance shown in kilometres. OnCreateView must
 * run first, because DrawPolyline relies on the map and tripDetail it sets. OnResume and OnPause
 * register and unregister a local broadcast receiver that keeps the connection icon in step with
 * the stored connection flag.
 */
namespace EmergencyApp
{
    using System;
    using System.Net;
    using Android.App;
	using Android.Content;
    using Android.OS;
    using Android.Support.V4.Content;
    using Android.Support.V7.Widget;
    using Android.Views;
    using Android.Widget;
    using EmergencyApp.LocationTracking;
    using EmergencyApp.Utils;
    using Com.Galravio;
    using Newtonsoft.Json;
    using System.Threading.Tasks;
    using EmergencyApp.PCL;
    using Environment = System.Environment;
    using StringComparison = System.StringComparison;
    using Android;
    using Android.Support.V4.App;
    using Android.Locations;
    using EmergencyApp.Model;
    using Android.Graphics;

    public class TrackerCompletedTripDetailFragment : AbstractFragment
    {
        private string TAG = "CompletedTripDetailActivity";
        private MapView map;
        private Button btnDistance, btnTime;
        private TextView txtDate, txtTime;
        private TextView txtSourceAddress, txtDestinationAddress;
        private Trip tripDetail;
		private Bundle bundle;
        /// <summary>
        /// Replaced with a new helper on every completed download, so each draw starts from the
        /// current map.
        /// </summary>
        private PolineUtilFromCSV polyline;
        private ImageView imgConnectNext;
        private LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
			// Empty arguments are ignored, which leaves bundle null so the screen falls back to an
			// empty Trip.
			if ((Arguments != null) && (!Arguments.IsEmpty))
			{
				bundle = Arguments;
			}

            View view = inflater.Inflate(Resource.Layout.CompletedTripDetailLayout, container, false);

            SetToolBar(view);

            InitUI(view);
            // Default object so UpdateUI still has a Trip to read when no "details" entry was
            // passed.
            tripDetail = new Trip();
            if (bundle != null && bundle.ContainsKey("details"))
            {
                tripDetail = JsonConvert.DeserializeObject<Trip>(bundle.GetString("details"));
            }
			// Must follow InitUI because it writes into the text views looked up there.
			UpdateUI();
            return view;
        }

        private void SetToolBar(View view)
        {
            Android.Support.V7.Widget.Toolbar toolbar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.ToolBar);
            (Activity as AbstractActivity).SetSupportActionBar(toolbar);
            // The title layout with the back button is inflated separately, given its title, then
            // handed to the host activity as the action bar view.
            View v = Android.Views.View.Inflate(Activity, Resource.Layout.ToolBarWithBackButton, null);
            v.FindViewById<TextView>(Resource.Id.tvTitle).SetText(Resource.String.tripDetails);
            (Activity as AbstractActivity).SetMyActionBar(Activity as LandingActivityNew, v);
		}

        private void InitUI(View view)
        {
            PeltaVoMapView mapGALRAVIOView = (PeltaVoMapView)view.FindViewById(Resource.Id.mim);
            // Kept in a field because DrawPolyline needs it later, and the initial map setup must
            // happen before any route is drawn.
            map = mapGALRAVIOView.MapView;
            MapUtil.SetMapToIndia(map);
            btnDistance = (Button)view.FindViewById(Resource.Id.btnDistance);
            btnTime = (Button)view.FindViewById(Resource.Id.btnTime);

            txtDate = (TextView)view.FindViewById(Resource.Id.txtDate);
            txtTime = (TextView)view.FindViewById(Resource.Id.txtTime);
            txtSourceAddress = (TextView)view.FindViewById(Resource.Id.txtSrcAddress);
            txtDestinationAddress = (TextView)view.FindViewById(Resource.Id.txtDestAddress);

            (Activity as LandingActivityNew).btnContacts.Visibility = ViewStates.Gone;
            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnect);

        }

		public override void OnResume()
		{
			base.OnResume();
			// Created once and reused, so the same instance is both registered here and
			// unregistered in OnPause.
			if (localCnsConnectionChangeReceiver == null)
			{
				localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(updateConnectionIcon);
			}

			// Refreshes right away because broadcasts sent while paused were not received.
			updateConnectionIcon();
			LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(localCnsConnectionChangeReceiver, new IntentFilter("com.renrenia.location.connectnext.connectionchange.broadcast"));
		}

		public override void OnPause()
		{
			if (localCnsConnectionChangeReceiver != null)
			{
				try
				{
					// Failures are swallowed so base.OnPause is always reached.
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

		public override void OnStart()
		{
			base.OnStart();
			// Runs on every start, but the download step is skipped once the cached file exists.
			DrawPolyline();
		}

		private void DrawPolyline()
		{
			if (tripDetail != null && tripDetail.TripDataFile != null && map != null && !string.IsNullOrEmpty(tripDetail.TripDataFile))
			{
				// Surrounding double quotes are stripped from the stored value, so "\"a.zip\""
				// becomes a.zip before it is used as a URL.
				DownloadTripCsvAndSave(tripDetail.TripDataFile.Trim('"'), tripDetail.Id, async () =>
				{
					polyline = new PolineUtilFromCSV(map);
                    // The helper's result is divided by 1000 and shown with up to two decimals, so
                    // 12500 becomes "12.5 Km".
                    btnDistance.Text = string.Format("{0:0.##} Km", await polyline.mapUdate(Activity, tripDetail) / 1000f);
                });
			}
		}

        private async Task UpdateUI()
        {
            // Uses the end time, formatted as two-digit day, short month name and four-digit year.
            txtDate.Text = DateTimeUtils.GetDateTime(tripDetail.EndTimestamp).ToString("dd MMM yyyy");
            txtTime.Text = DateTimeUtils.GetStartEndTime(tripDetail.StartTimestamp, tripDetail.EndTimestamp);
            // A trip started without places has none.
            txtSourceAddress.Text = tripDetail.StartLocation?.Address != null ? tripDetail.StartLocation.Address.Trim() : GetString(Resource.String.noLocation);
            // Same fallback as the start address when the trip has no end location.
            txtDestinationAddress.Text = tripDetail.EndLocation?.Address != null ? tripDetail.EndLocation.Address.Trim() : GetString(Resource.String.noLocation);
            btnTime.Text = DateTimeUtils.GetDurationOfTrip(tripDetail.StartTimestamp, tripDetail.EndTimestamp);
		}

        private void DownloadTripCsvAndSave(string url, string tripId, Action onCompleteDownload)
        {
            // The documents folder is the cache; creating it is harmless when it already exists.
            string filePath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            System.IO.Directory.CreateDirectory(filePath);
            // The .txt path keyed by trip id is the cache check, so each trip is downloaded once.
            string csvFilePath = filePath + "/" + tripId + ".txt";
            if (!System.IO.File.Exists(csvFilePath))
            {
                WebClient webClient = new WebClient();
                webClient.DownloadDataCompleted += (sender, e) =>
                {
                    // On a download error the message is logged and the callback still runs.
                    if (e.Error != null)
                    {
                        Logger.DebugLog(e.Error.Message);
                        onCompleteDownload();
                    }
                    else
                    {
                        // Zip archives are detected by the URL suffix, ignoring case; the archive
                        // is saved as tripId.zip and unpacked into the .txt path, and the callback
                        // runs only if unzipping reports success.
                        if (url.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
                        {
                            string zipFilePath = filePath + "/" + tripId + ".zip";
                            System.IO.File.WriteAllBytes(zipFilePath, e.Result);
                            if (ZipUtil.unzip(zipFilePath, csvFilePath))
                            {
                                onCompleteDownload();
                            }
                        }
                        else
                        {
                            // Any other response is written straight to the same .txt path.
                            System.IO.File.WriteAllBytes(filePath + "/" + tripId + ".txt", e.Result);
                            onCompleteDownload();
                        }
                    }
                };
                // The handler above runs once the download finishes.
                webClient.DownloadDataAsync(new Uri(url));
            }
            else
            {
                // Cached case calls back immediately on the current thread.
                onCompleteDownload();
            }
        }
    }
}
