/*
 * Shows nearby places of one marker type on a map, loading them page by page around the user's
 * position. OnCreateView reads the title and type from the fragment arguments and builds the
 * toolbar and map. CallGetNearByApi then resets the paging state and uses either the stored
 * coordinates or a fresh location fix. GetNearByPlaceData requests one page at a time through
 * NearbyManager. Each non-empty page is drawn by showPlaceOnMap and triggers the request for the
 * next page, so loading stops at the first empty page. Results come back through the
 * NearbyListener adapter at the end of the file, and while resumed the fragment mirrors the stored
 * connection state on a toolbar icon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Locations;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Galravio;
using Com.Galravio.Apis.Place;
using Com.Galravio.Apis.Place.Nearby;
using Com.Galravio.Layers;
using Com.Galravio.Platform;
using Com.Galravio.Util;
using Com.Galravio.Util.Annotations;
using EmergencyApp.LocationTracking;
using Android.Support.V4.Content;
using Android.Content;

namespace EmergencyApp
{
    public class NearbyDetailFragment : AbstractFragment
    {
        double latitude;
        double longitude;
        string toolbarTitle;
        string markertype;
        View view;
        MapView mMapView;
        LandingActivityNew activity;
        /// <summary>
        /// Last requested page; it is pre-incremented on each request, so the first page asked for
        /// is 1.
        /// </summary>
        int pageNumber;
        BasicInfoWindow infoWindow;
        /// <summary>
        /// Every place received since the last reset in CallGetNearByApi; placeGeoPointList holds
        /// their positions in the same order and feeds the map bounds.
        /// </summary>
        List<Place> placeList = new List<Place>();
        List<GeoPoint> placeGeoPointList = new List<GeoPoint>();

        //overriden method for Receiving activity instance, since this Fragment is attached to a activity, this method using to receive activity instance
        public override void OnAttach(Android.Content.Context context)
        {
            // Kept so the nearby callback can reach the activity's UI thread and progress dialog;
            // the cast throws if the host is any other activity type.
            activity = (LandingActivityNew)context;
            base.OnAttach(context);
        }
        NearbyManager nearbyManager = new NearbyManager();
        ImageView imgConnectNext = null;

        //Local Broadcast Receiver Instance Variable
        private LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // Missing or empty arguments keep the previous title and marker type, which are the
            // values passed to the toolbar and the nearby request.
            if (Arguments != null && !Arguments.IsEmpty)
            {
                var title = Arguments.GetString("marker_name");
                if (!string.IsNullOrEmpty(title))
                {
                    toolbarTitle = title;
                }
                var t = Arguments.GetString("marker_type");
                if (!string.IsNullOrEmpty(t))
                {
                    markertype = t;
                }
            }

            // A view kept from an earlier OnCreateView may still be attached to its old parent, so
            // it is detached before a new one is inflated.
            if (view != null)
            {
                var parent = (ViewGroup)view.Parent;
                if (parent != null)
                    parent.RemoveView(view);
            }
            try
            {
                view = inflater.Inflate(Resource.Layout.fragment_nearby_destinations, container, false);
            }
            catch (Exception)
            {
            }

            SetToolBar(view, toolbarTitle);
            InitUI(view);
            CallGetNearByApi();

            return view;
        }

        private void SetToolBar(View view, string title)
        {
            var toolbar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            ((AbstractActivity)Activity).SetSupportActionBar(toolbar);
            var viewActionBar = View.Inflate(Activity, Resource.Layout.title_bar_text, null);
            var textView = viewActionBar.FindViewById<TextView>(Resource.Id.title);
            textView.Text = title;
            ((AbstractActivity)Activity).SetMyActionBar((LandingActivityNew)Activity, viewActionBar);
        }

        public override void OnResume()
        {
            base.OnResume();

            if (localCnsConnectionChangeReceiver == null)
            {
                //Register receiver only first time and reuse it on resume
                localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(
                  new Action(updateConnectionIcon));
            }

            //Update start and stop Icon state
            updateConnectionIcon();

            //Registering receiver
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(
                localCnsConnectionChangeReceiver, new IntentFilter("com.renrenia.location.connectnext.connectionchange.broadcast"));
        }

        /// <summary>
        /// Mirrors the registration in OnResume; an unregister failure is ignored so base.OnPause
        /// still runs.
        /// </summary>
        public override void OnPause()
        {
            if (localCnsConnectionChangeReceiver != null)
            {

                try
                {
                    //Unregistering receiver
                    LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(localCnsConnectionChangeReceiver);
                }
                catch
                {

                }
            }
            base.OnPause();
        }

        private void updateConnectionIcon()
        {
            if (imgConnectNext != null)
            {
                // Selected marks the icon as connected using the flag stored in shared
                // preferences, not a live check.
                imgConnectNext.Selected = SharedPrefsUtils.IsCnsConnected(Context);
            }
        }

        public override void OnDestroy()
        {
            // After this, mMapView is null and showPlaceOnMap returns early for any page that
            // arrives later.
            mMapView.Overlays.Clear();
            mMapView = null;
            System.GC.Collect();
            base.OnDestroy();
        }

        private void InitUI(View view)
        {
            PeltaVoMapView mapView = (PeltaVoMapView)view.FindViewById(Resource.Id.mapview);
            mMapView = mapView.MapView;
            ((LandingActivityNew)Activity).btnContacts.Visibility = ViewStates.Gone;
            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnectNext);

            infoWindow = new BasicInfoWindow(Resource.Layout.custom_info_window, mMapView);
        }

        private void CallGetNearByApi()
        {
            // Resetting the page counter and both lists makes each load start from page 1 with no
            // earlier bounds points.
            pageNumber = 0;
            placeList.Clear();
            placeGeoPointList.Clear();
            ((LandingActivityNew)Activity).ShowProgressDialog();
            var lastUpdatedTime = SharedPrefsUtils.GetLatestUpdatedLocationTime(Context);
            // A position saved less than five minutes ago is reused, and null tells
            // GetNearByPlaceData to read the stored coordinates. Example: saved 3 minutes ago
            // gives the stored values; saved 7 minutes ago requests a new fix, which is delivered
            // to the same method.
            if (DateTime.Now.Subtract(lastUpdatedTime).TotalMinutes < 5)
            {
                GetNearByPlaceData(null);
            }
            else
            {
                CurrentLocationUtil.GetCurrentLocation(Context, GetNearByPlaceData);
            }
        }

        private async void GetNearByPlaceData(Location obj)
        {
            // Offline, only the progress dialog is hidden and nothing is requested.
            if (EmergencyApp.PCL.ConnectivityService.IsConnected)
            {
                //Validate location
                if (obj != null)
                {
                    latitude = obj.Latitude;
                    longitude = obj.Longitude;
                }
                else
                {
                    latitude = SharedPrefsUtils.GetLatitude(Context);
                    longitude = SharedPrefsUtils.GetLongitude(Context);
                }
                // A request is made only if at least one coordinate is nonzero. The position and
                // the current time are saved on every page, which also restarts the five-minute
                // window.
                if (latitude != 0 || longitude != 0)
                {
                    SharedPrefsUtils.SetLatitude(Context, latitude);
                    SharedPrefsUtils.SetLongitude(Context, longitude);
                    SharedPrefsUtils.SetLatestUpdatedLocationTime(Context, DateTime.Now);

                    // Pre-increment: successive calls within one load ask for pages 1, 2, 3 and so
                    // on.
                    nearbyManager.GetNearbyPlaces(markertype, null, new GeoPoint(latitude, longitude), ++pageNumber,
                         new NearbyListener()
                         {
                             onResult = (IList<Place> places) =>
                             {
                                 if (activity != null)
                                     activity.RunOnUiThread(() =>
                                     {
                                         activity.HideProgressDialog();
                                         // A null or empty page ends the chain of requests.
                                         if (places == null || places.Count() == 0) return;
                                         showPlaceOnMap(places);
                                         // Calling again with the same location asks for the next
                                         // page. When obj is null the coordinates are re-read from
                                         // preferences, which were just saved, so every page uses
                                         // the same point.
                                         GetNearByPlaceData(obj);
                                     });
                             }
                         });
                }
            }
            else
            {
                if (activity != null)
                    activity.RunOnUiThread(() => activity.HideProgressDialog());
            }
        }

        void addOverLay(Place place, bool showInfo)
        {
            // Markers share the fragment's single info window, and RelatedObject keeps the place
            // attached to its marker.
            if (place == null) return;
            Marker marker = new Marker(mMapView);
            marker.Title = place.DisplayName;
            marker.Description = place.FullAddress;
            marker.SubDescription = place.FullAddress;
            marker.Position = place.GeoPoint;
            marker.InfoWindow = infoWindow;
            marker.RelatedObject = place;
            if (showInfo) marker.ShowInfoWindow();
            mMapView.Overlays.Add(marker);
        }

        void showPlaceOnMap(IList<Place> places)
        {
            try
            {
                if (mMapView == null) return;
                foreach (var p in places)
                {
                    placeList.Add(p);
                    addOverLay(p, false);
                    placeGeoPointList.Add(p.GeoPoint);
                }

                // The lists keep earlier pages, so SetBounds fits every place loaded so far, not
                // just this page.
                mMapView.SetBounds(placeGeoPointList);
            }
            catch { }
        }
    }

    /// <summary>
    /// Adapts the library's nearby callback to a delegate. The first argument is ignored and the
    /// list is passed on as received; with no delegate set, the result is dropped.
    /// </summary>
    public class NearbyListener : Com.Galravio.Apis.Place.Nearby.NearbyListener
    {
        public Action<IList<Place>> onResult;
        public override void OnResult(int p0, IList<Place> p1)
        {
            onResult?.Invoke(p1);
        }
    }
}
