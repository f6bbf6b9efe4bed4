/*
 * Draws the live track of an active trip from stored tracking updates and fills jumps between
 * distant fixes with routed paths. mapUdate reads only unprocessed updates and extends the open
 * gray path. When two consecutive fixes are farther apart than AppConstants.MinDistanceRoute, it
 * closes that path and records the gap under a four-float key in polyineOptionsDictionary.
 * callDirectionApi fills gaps whose value is null, one at a time, from DirectionsDao when cached
 * or otherwise through DirectionManager; each filled gap becomes a red overlay. showOnMap rebuilds
 * every overlay on the UI thread.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using EmergencyApp.PCL;
using Com.Galravio;
using System.Collections.Generic;
using Android.Runtime;
using Com.Galravio.Layers;
using Com.Galravio.Util;
using System.Linq;
using Android.Support.V4.Content;
using ConnectNextGen.Droid.SocketLibrary;
using ConnectNextLibrary;
using EmergencyApp.LocationTracking;
using System.Threading;
using Android.Locations;
using EmergencyApp.Utils;
using Com.Galravio.Apis.Routing;
using Newtonsoft.Json;
using EmergencyApp.PCL.Services.Network;
using EmergencyApp.PCL.MessageService;
using Com.Galravio.Events;
using System.Runtime.CompilerServices;
using Location = EmergencyApp.PCL.Location;
using LatLngObject = EmergencyApp.PCL.Location;

namespace EmergencyApp
{
	class PolilineDisplayUtilPeltaVo
	{
		/// <summary>
		/// Each key is a float[4] of start lat, start lng, end lat and end lng. Arrays compare by
		/// reference, so ContainsKey matches only the instance that was inserted. A null value
		/// marks a gap still waiting for a routed path.
		/// </summary>
		Dictionary<float[], PathOverlay> polyineOptionsDictionary = new Dictionary<float[], PathOverlay>();
		string tripInstanceId = "";
		/// <summary>
		/// Count of stored updates already consumed; each mapUdate call resumes from this index.
		/// </summary>
		int locationGpsCount = 0;
		/// <summary>
		/// The open path that keeps growing with new fixes. It is added after the closed segments,
		/// so it draws above them.
		/// </summary>
		PathOverlay polylineOptions;
		int counter = 0;
		float[] lastLocation = null;
		Handler handler = new Handler();
		/// <summary>
		/// Time of the last network directions request, used to space requests about a second
		/// apart. The default value lets the first request through.
		/// </summary>
		DateTime directionApiCallLastTime;
		List<GeoPoint> cureentPathPoints;
		/// <summary>
		/// The planned-route overlay, built once per trip from DetourUtil and reused on later
		/// redraws.
		/// </summary>
		PathOverlay routePathPoints;
		Marker startMarker, endMarker;

		/// <summary>
		/// Synchronized locks the instance, so concurrent calls cannot interleave updates to the
		/// counters and the dictionary.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void mapUdate(string tripInstanceId, Activity context, Com.Galravio.MapView map)
		{           
			if (map == null || SharedPrefsUtils.GetActiveTripInstance(context) == null)
				return;

			// A different trip id resets all per-trip state before any updates are read.
			if (!this.tripInstanceId.Equals(tripInstanceId))
			{
				initialiseInstances(tripInstanceId, context);
			}

			try
			{
				List<TrackingUpdate> updateLocationList = TripInstanceUpdateDao.GetAllData(tripInstanceId);
				if (updateLocationList.Count == 0 || locationGpsCount >= updateLocationList.Count)
					return;

				if (lastLocation == null)
				{
					lastLocation = updateLocationList.First().Location;
				}

				// Only unseen updates are handled: with 12 stored and a count of 9, indices 9, 10
				// and 11 run and the count ends at 12.
				for (int i = locationGpsCount; i < updateLocationList.Count; i++)
				{
					TrackingUpdate update = updateLocationList[i];
					// distance returns meters. A jump larger than MinDistanceRoute closes the
					// current path and opens a gap.
					if (distance(lastLocation[0], lastLocation[1], update.Location[0], update.Location[1], 'm') > AppConstants.MinDistanceRoute)
					{						
						//Adding polyline option for calling the direction api
						PathOverlay currentPolyline = getPolyline(context, Android.Graphics.Color.Argb(102, 0, 0, 0).ToArgb());
						currentPolyline.Points = cureentPathPoints;
						// The closed path gets a non-null value, so findKeyFromPolylineList never
						// selects it for directions. First() has a point to read because every
						// path starts with at least one fix.
						float[] key = new float[] { (float)cureentPathPoints.First().Latitude, (float)cureentPathPoints.First().Longitude, lastLocation[0], lastLocation[1] };
						polyineOptionsDictionary.Add(key, currentPolyline);

						//Adding red for gap
						float[] gapKey = new float[] { lastLocation[0], lastLocation[1], update.Location[0], update.Location[1] }; //lastlocation start point and current point as end point
						// A cached route draws the gap red immediately. Otherwise a null value
						// queues the gap for callDirectionApi.
						List<Location> locationList = getListFromDatabase(gapKey);
						if (locationList != null)
							addRedPolylineOptionInList(gapKey, locationList, context);
						else
							polyineOptionsDictionary.Add(gapKey, null);


						// The new open path starts on the far side of the gap.
						cureentPathPoints = new List<GeoPoint>();
						cureentPathPoints.Add(new GeoPoint(update.Location[0], update.Location[1]));
					}
					else
					{
						cureentPathPoints.Add(new GeoPoint(update.Location[0], update.Location[1]));
					}
					lastLocation = update.Location;
					locationGpsCount = locationGpsCount + 1;
				}

				polylineOptions.Points = cureentPathPoints;
				showOnMap(context, map);
				// Started without awaiting, so mapUdate returns while a gap lookup may still be
				// pending.
				callDirectionApi(context, map);
			}
			catch (System.Exception e)
			{
				Logger.DebugLog("Map is not updating due to following exception.");
				Logger.DebugLog(e.Message);
			}
		}

		PathOverlay getPolyline(Context context, int color)
		{
			return new PathOverlay(context) { Color = color, Width = 10f };
		}

		private void initialiseInstances(string tripInstanceId, Activity context)
		{			
			polyineOptionsDictionary.Clear();
			locationGpsCount = 0;
			counter = 0;
			lastLocation = null;
			this.tripInstanceId = tripInstanceId;
			routePathPoints = null;
			cureentPathPoints = new List<GeoPoint>();
            polylineOptions = getPolyline(context, Android.Graphics.Color.Argb(102, 0, 0, 0).ToArgb());
		}

		private void showOnMap(Activity context, Com.Galravio.MapView map)
		{
			if (context == null || map == null)
				return;

			context.RunOnUiThread(() =>
			{
				// Locks on the map for the redraw; the finally block releases it on the early
				// return as well.
				System.Threading.Monitor.Enter(map);
				try
				{
					if (polylineOptions.Points.Count() == 0)
						return;

					// Overlays are cleared and re-added each time in draw order: route and its
					// markers, closed paths and gaps, the open path, then the live marker on top.
					map.Overlays.Clear();

					if (routePathPoints != null)
					{
						map.Overlays.Add(routePathPoints);
						map.Overlays.Add(startMarker);
						map.Overlays.Add(endMarker);
					}

					else {
						// The planned route is fetched only while routePathPoints is null, so the
						// first non-empty result is kept for the rest of the trip.
						var routePath = DetourUtil.GetRouteGpsLocation(tripInstanceId);

						if (routePath != null && routePath.Count() > 0)
						{
							PathOverlay directionPolyline = getPolyline(context, global::Android.Support.V4.Content.ContextCompat.GetColor(context, Resource.Color.non_active_green));
							List<GeoPoint> points = new List<GeoPoint>();
							foreach (LatLngObject item in routePath)
							{
								points.Add(new GeoPoint(item.lat, item.lng));
							}

							directionPolyline.Points = points;
							this.routePathPoints = directionPolyline;
							map.Overlays.Add(routePathPoints);
							startMarker = new Marker(map) { Position = points.First() };
							startMarker.SetAnchor(0.5f, 0.5f);
							startMarker.Icon = ContextCompat.GetDrawable(context, Resource.Mipmap.start1);
							startMarker.InfoWindow = null;

							endMarker = new Marker(map) { Position = points.Last() };
							endMarker.SetAnchor(0.5f, 0.5f);
							endMarker.Icon = ContextCompat.GetDrawable(context, Resource.Mipmap.end1);
							endMarker.InfoWindow = null;

							map.Overlays.Add(startMarker);
							map.Overlays.Add(endMarker);
						}
					}
                    foreach (var item in polyineOptionsDictionary)
                    {
                        if (item.Value != null)
                        {
                            map.Overlays.Add(item.Value);
                        }
                    }

                    map.Overlays.Add(polylineOptions);
					// At zoom 5 or less, the view frames the latest point and zooms to
					// AppConstants.MapZoomLevel. Closer in, it only pans there and keeps the
					// user's zoom.
					if (map.ZoomLevel <= 5)
					{
						List<GeoPoint> boundingPoints = new List<GeoPoint>();
						boundingPoints.Add(polylineOptions.Points.Last());
						map.SetBounds(boundingPoints);
						map.SetZoom(AppConstants.MapZoomLevel);
					}
					else {
						map.SetCenter(polylineOptions.Points.Last());
					}

					// A fresh live-location marker is made on each redraw, because Overlays.Clear
					// removed the previous one.
					Marker currentLocation = new Marker(map) { Position = polylineOptions.Points.Last() };
					currentLocation.InfoWindow = null;
					currentLocation.SetAnchor(0.5f, 0.5f);
					currentLocation.Icon = ContextCompat.GetDrawable(context, Resource.Drawable.live_location);
					map.Overlays.Add(currentLocation);
					map.PostInvalidate();
				}
				catch (Exception e)
				{
					
				}
				finally
				{
					System.Threading.Monitor.Exit(map);
				}
			});
		}

		private  void getDirections(Activity activity, Com.Galravio.MapView map, float[] key)
		{
            try
            {
				var p = new DirectionManager();
				p.SetRouteType(DirectionManager.RouteType.Shortest);
				p.AllowedAlternate = false;
				// The listener carries the activity, map and key, so OnResult can deliver the
				// route to the right gap.
				p.GetDirections(new GeoPoint(key[0], key[1]), new GeoPoint(key[2], key[3]), null, new DirectionListener()
				{
					onResult = OnResult,
					activity = activity,
					map = map,
					key = key
				});
            }
            catch(Exception e)
            {

            }
			
		}

		/// <summary>
		/// Caches the first trip's path under the same text key that getListFromDatabase reads,
		/// then fills the gap. A null or empty result leaves the value null, so a later call
		/// selects the gap again.
		/// </summary>
		public void OnResult(Activity activity, Com.Galravio.MapView map, int p0, IList<Com.Galravio.Apis.Routing.Trip> p1, float[] key)
		{
			if (p1 != null && p1.Count > 0)
			{
				var locationList = getLocationListFromGeoPointList(p1[0].Path);
				string startPoints = "" + key[0] + "," + key[1];
				string endPoints = "" + key[2] + "," + key[3];
				DirectionsDao.SaveDirections(startPoints + "-" + endPoints, locationList);
				addGeopointListInPolylineList(activity, map, key, locationList);
			}
		}

		private List<Location> getLocationListFromGeoPointList(IList<GeoPoint> geoPointList)
		{
			var list = new List<Location>();
			foreach (var item in geoPointList)
			{
				list.Add(new Location { lat = item.Latitude, lng = item.Longitude });
			}
			return list;
		}

		private async Task callDirectionApi(Activity activity, Com.Galravio.MapView map)
		{
			// Skips when offline or when the last network request was under a second ago. Later
			// mapUdate or result calls re-enter.
			if (!ConnectivityService.IsConnected || DateTime.Now.Subtract(directionApiCallLastTime).TotalSeconds < 1)
				return;

			// Gaps are served one at a time: the first null entry in dictionary enumeration order.
			float[] key = findKeyFromPolylineList();

			if (key == null)
				return;

			if (DateTime.Now.Subtract(directionApiCallLastTime).TotalMilliseconds < 1000)
			{
				handler.PostDelayed(() =>
				{
					callDirectionApi(activity, map);
				}, 1000);
				return;
			}

			try
			{
				string startPoints = "" + key[0] + "," + key[1];
				string endPoints = "" + key[2] + "," + key[3];

				// The cache text key joins the endpoints, for example "12.5,77.1-12.6,77.2". A hit
				// fills the gap with no network call.
				List<Location> locationList = DirectionsDao.GetDirections(startPoints + "-" + endPoints);
				if (locationList == null)
				{
					// Stamped before the request so that the one-second spacing counts from when
					// it was sent.
					directionApiCallLastTime = DateTime.Now;
					getDirections(activity, map, key);
				}
				else {
					addGeopointListInPolylineList(activity, map, key, locationList);
				}
			}
			catch
			{
				// Any failure retries the lookup after two seconds.
				handler.PostDelayed(() =>
				{
					callDirectionApi(activity, map);
				}, 2000);
			}
		}

		private void addGeopointListInPolylineList(Activity activity, Com.Galravio.MapView map, float[] key, List<Location> locationList)
		{
			// A result for a key no longer in the dictionary, such as after a trip change cleared
			// it, is dropped.
			if (polyineOptionsDictionary.ContainsKey(key))
			{
				addRedPolylineOptionInList(key, locationList, activity);
				// Redraws after 300 ms, then requests the next gap no sooner than a second after
				// the last network call.
				handler.PostDelayed(() =>
				{
					showOnMap(activity, map);
				}, 300);
				if (DateTime.Now.Subtract(directionApiCallLastTime).TotalMilliseconds < 1000)
				{
					handler.PostDelayed(() =>
					{
						callDirectionApi(activity, map);
					}, 1000);
				}
				else {
					callDirectionApi(activity, map);
				}
			}
		}

		private List<Location> getListFromDatabase(float[] key)
		{
			string startPoints = "" + key[0] + "," + key[1];
			string endPoints = "" + key[2] + "," + key[3];
			return DirectionsDao.GetDirections(startPoints + "-" + endPoints);
		}

		private void addRedPolylineOptionInList(float[] key, List<Location> locationList, Context context)
		{
			PathOverlay redOption = getPolyline(context, Android.Graphics.Color.Argb(102, 255, 0, 0).ToArgb());
			List<GeoPoint> points = new List<GeoPoint>();
			// The gap's own endpoints wrap the routed points, so the red line joins the fixes on
			// both sides.
			points.Add(new GeoPoint(key[0], key[1]));
			foreach (var item in locationList)
			{
				points.Add(new GeoPoint(item.lat, item.lng));
			}
			points.Add(new GeoPoint(key[2], key[3]));
			redOption.Points = points;
			// Replaces the null placeholder, so this key no longer matches
			// findKeyFromPolylineList.
			polyineOptionsDictionary[key] = redOption;
		}

		private float[] findKeyFromPolylineList()
		{
			foreach (var item in polyineOptionsDictionary)
			{
				if (item.Value == null)
					return item.Key;
			}
			return null;
		}
		private double distance(double lat1, double lon1, double lat2, double lon2, char unit)
		{
			float[] results = new float[1];
			Android.Locations.Location.DistanceBetween(lat1, lon1, lat2, lon2, results);
			return results[0];
		}
	}
	
}
