/*
 * Lets the user pick a location, either by typing into an autocomplete search box or by scrolling
 * the map, and returns the chosen address and coordinates to the calling activity. Map scrolls are
 * debounced through a Handler and reverse-geocoded into the shared selectedLat, selectedLng and
 * selectedAddress fields. A tapped suggestion fills the same fields from a place-details lookup.
 * ShowUiOnScreen displays the latest address, and the proceed button returns it with Result.Ok
 * only once an address is set.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using EmergencyApp.Adapter;
using EmergencyApp.Utils;
using Com.Galravio;
using Android.Locations;
using System.Collections.Generic;
using Android.Widget;
using Android.Content;
using Com.Galravio.Util;
using Com.Galravio.Apis.Place.Details;
using Com.Galravio.Apis.Place.Autosuggest;
using Com.Galravio.Events;
using Com.Galravio.Layers;

namespace EmergencyApp
{
	[Activity(Label = "AutoSuggestionActivity")]
	public class AutoSuggestionActivity : Activity
	{
		Com.Galravio.MapView mMapView;
		Com.Galravio.Layers.BasicInfoWindow infoWindow;
		EmergencyApp.Utils.DelayAutoCompleteTextView searchEditText;
		/// <summary>
		/// Both the scroll geocode callback and the suggestion lookup write this selection, so
		/// whichever finishes last wins. The coordinates start at 0,0, and the first distance check
		/// measures the map center against that point.
		/// </summary>
		double selectedLat, selectedLng;
		string selectedAddress;

		protected override void OnCreate(Bundle savedInstanceState)
        {
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.AutoSuggestionActivity_Layout);
			mMapView = ((PeltaVoMapView)FindViewById(Resource.Id.map)).MapView;

			MapUtil.SetMapToIndia(mMapView);

			mMapView.SetMultiTouchControls(true);
			mMapView.SetMapListener(new MapMyListenerImpl
			{
				onZoom = (ZoomEvent zoomEvent) =>
				{

				},
				onScroll = (ScrollEvent scrollEvent) =>
				{
					// Every scroll event lands here, so the geocode request is debounced instead
					// of being sent once per event.
					GetAddressFromGeoCode();
				}
			});

			SetupUI();

			infoWindow = new Com.Galravio.Layers.BasicInfoWindow(Resource.Layout.MapInfoWindow, mMapView);

			FindViewById<Button>(Resource.Id.btnProceed).Enabled = true;
			FindViewById<Button>(Resource.Id.btnProceed).Click += (sender, e) =>
			{
				// With no resolved address, the tap does nothing and the activity stays open.
				if (string.IsNullOrWhiteSpace(selectedAddress))
					return;
				Intent geoSearchResultIntent = new Intent();
				geoSearchResultIntent.PutExtra("Address", selectedAddress);
				// Extras are looked up by exact key string, so the receiver must use these names
				// as spelled.
				geoSearchResultIntent.PutExtra("Lattitude", selectedLat);
				geoSearchResultIntent.PutExtra("Longitude", selectedLng);
				SetResult(Result.Ok, geoSearchResultIntent);
				// Drops any pending debounced geocode so it cannot run after Finish.
				handler.RemoveCallbacks(AddressFromGeoCode);
				Finish();
			};

			// Recenters on the device position when one arrives. A null location leaves the map as
			// SetMapToIndia set it.
			CurrentLocationUtil.GetCurrentLocation(this, obj =>
		   {
			   if (obj == null)
				   return;
			   if (mMapView != null)
			   {
				   mMapView.SetCenter(new GeoPoint(obj.Latitude, obj.Longitude));
				   mMapView.SetZoom(AppConstants.MapZoomLevel);
			   }
		   });

		}

		/// <summary>
		/// A parameterless Handler binds to the looper of the thread that constructs the activity,
		/// so posted geocode runs happen on that thread.
		/// </summary>
		Handler handler = new Handler();
		private void GetAddressFromGeoCode()
		{

			if (handler != null)
			{
				try
				{
					// Removing before reposting turns a burst of scrolls into one call: scrolls at
					// 0, 40 and 80 ms leave only the run scheduled for 180 ms.
					handler.RemoveCallbacks(AddressFromGeoCode);
					handler.PostDelayed(AddressFromGeoCode, 100);
				}
				catch (Exception e)
				{

				}
			}
		}


		private void AddressFromGeoCode()
		{
			try
			{

				float[] distance = new float[3];
				// DistanceBetween writes meters into distance[0]. If the center moved 30 m from
				// the last selection, the old address stays; a move of 80 m triggers a new lookup.
				Location.DistanceBetween(selectedLat, selectedLng, mMapView.MapCenter.Latitude, mMapView.MapCenter.Longitude, distance);
				if (distance[0] < 50)
					return;

				var centerLocation = mMapView.MapCenter;
				// The center is captured before the async call, so the callback stores the point
				// that was actually geocoded even if the map moves meanwhile.
				GeoLocationUtil.GetReversGeoLocation((float)centerLocation.Latitude, (float)centerLocation.Longitude, obj =>
				{
					// A blank geocode result is ignored, and the previous selection stays in
					// place.
					if (!string.IsNullOrWhiteSpace(obj))
					{
						selectedLat = centerLocation.Latitude;
						selectedLng = centerLocation.Longitude;
						selectedAddress = obj;
						ShowUiOnScreen();
					}
				});

			}
			catch (System.Exception ex)
			{
				Logger.ErrorLog(ex.StackTrace);
			}
		}

		private void SetupUI()
		{
			searchEditText = (DelayAutoCompleteTextView)FindViewById(Resource.Id.searchEditText);
			searchEditText.Adapter = new AutoCompleteAdapter(this);
			searchEditText.setLoadingIndicator((ProgressBar)FindViewById(Resource.Id.pb_location_loading));
			searchEditText.OnItemClickListener = new ItemOnClickListener
			{
				onItemClick = (suggestion) =>
				{
					// The text box shows the suggestion's address at once, before the place
					// details arrive.
					searchEditText.Text = suggestion.Addr;
					HideKeyboard();

					try
					{
						string placeId = suggestion.PlaceId;
						PlaceDetailsManager placeDetailsManager = new PlaceDetailsManager();
						placeDetailsManager.GetPlaceDetails(placeId, new PlaceDetailsListenerImpl
						{
							onResult = (p0) =>
							{
								// The result is marshalled onto the UI thread before it touches
								// the overlays and the selection fields.
								RunOnUiThread(()=>
								{
									if (p0 == null)
										return;
									AddOverLays(p0);
									selectedLat = p0.GeoPoint.Latitude;
									selectedLng = p0.GeoPoint.Longitude;
									// Prefers the display name and falls back to the address when
									// the name is blank.
									selectedAddress = string.IsNullOrWhiteSpace(p0.DisplayName) ? p0.Address : p0.DisplayName;
									ShowUiOnScreen();
								});	

							}
						});
					}
					catch (Java.Lang.Exception e)
					{
						e.PrintStackTrace();
					}
				} 
			};			
		}


		void ShowUiOnScreen()
		{
			// Posted to the UI thread because one caller is the geocode callback, whose thread is
			// not fixed by this code.
			RunOnUiThread(() =>
			{
				FindViewById(Resource.Id.bottomLayout).Visibility = ViewStates.Visible;
				FindViewById<TextView>(Resource.Id.txtAddress).Text = selectedAddress;
				FindViewById<Button>(Resource.Id.btnProceed).Enabled = true;

			});
		}

		void AddOverLays(Com.Galravio.Apis.Place.Place places)
		{
			if (places == null || mMapView == null)
				return;

			// Bounds built from a single point frame the map on that one place.
			List<GeoPoint> boundingPoints = new List<GeoPoint>();
			boundingPoints.Add(places.GeoPoint);
			mMapView.PostInvalidate();
			mMapView.SetBounds(boundingPoints);
		}

		void AddOverLay(Com.Galravio.Apis.Place.Place place, bool showInfo)
		{
			if (place == null || mMapView == null)
				return;

			Com.Galravio.Layers.Marker marker = new Com.Galravio.Layers.Marker(mMapView);

			marker.Title = place.DisplayName;
			marker.Description = place.FullAddress;
			marker.SubDescription = place.FullAddress;
			marker.Position = place.GeoPoint;
			marker.InfoWindow = infoWindow;
			marker.RelatedObject = place;

			if (showInfo)
			{
				marker.ShowInfoWindow();
			}
			mMapView.Overlays.Add(marker);

		}


		void HideKeyboard()
		{
			if (CurrentFocus != null)
			{
				var imm = (Android.Views.InputMethods.InputMethodManager)GetSystemService(Context.InputMethodService);
				imm.HideSoftInputFromWindow(CurrentFocus.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
			}
		}

		protected override void OnDestroy()
		{
			mMapView = null;
			GC.Collect();
			base.OnDestroy();
		}
	}

	/// <summary>
	/// Adapts Android's item-click interface to a delegate by casting the clicked item to
	/// AutoSuggest. The adapter must supply AutoSuggest items, or the cast throws.
	/// </summary>
	class ItemOnClickListener : Java.Lang.Object, AdapterView.IOnItemClickListener
	{
		public Action<AutoSuggest> onItemClick;
		public void OnItemClick(AdapterView parent, View view, int position, long id)
		{
			onItemClick?.Invoke((AutoSuggest)parent.GetItemAtPosition(position));
		}
	}

	/// <summary>
	/// Forwards only the place from a details result and drops the int argument.
	/// </summary>
	class PlaceDetailsListenerImpl : PlaceDetailsListener
	{
		public Action<Com.Galravio.Apis.Place.Place> onResult;

		public override void OnResult(int p0, Com.Galravio.Apis.Place.Place p1)
		{
			onResult?.Invoke(p1);
		}
    }

	/// <summary>
	/// Bridges map scroll and zoom events to optional delegates. The null-conditional call skips
	/// any delegate that is not set.
	/// </summary>
	public class MapMyListenerImpl : Java.Lang.Object, IMapListener
	{
		public Action<ScrollEvent> onScroll;
		public Action<ZoomEvent> onZoom;

		public bool OnScroll(ScrollEvent p0)
		{
			onScroll?.Invoke(p0);
			return false;
		}

		public bool OnZoom(ZoomEvent p0)
		{
			onZoom?.Invoke(p0);
			return false;
		}
	}
}
