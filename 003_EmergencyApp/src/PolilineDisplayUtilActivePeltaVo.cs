/*
 * Draws a live trip on an Android map from a growing list of location updates and fills jumps
 * between far-apart points with routed paths. MapUdate consumes only the updates not yet seen and
 * appends nearby points to the current local polyline. When two consecutive points are farther
 * apart than AppConstants.MinDistanceRoute, it closes that polyline, records the gap under a
 * four-float key with a null overlay, and starts a new polyline. callDirectionApi fills null gaps
 * one at a time, from DirectionsDao or through a routing request that returns via OnResult, and
 * re-runs itself until none is left. showOnMap redraws every overlay on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Support.V4.Content;
using Com.Galravio;
using Com.Galravio.Apis.Routing;
using Com.Galravio.Layers;
using Com.Galravio.Util;
using ConnectNextLibrary;
using EmergencyApp.PCL;
using EmergencyApp.Utils;
using Android.Support.V4.App;
using Android.Util;
using ConnectNextLibrary.Util;
using static Com.Galravio.Apis.Routing.DirectionManager;

namespace EmergencyApp
{
    class PolilineDisplayUtilActivePeltaVo
    {
        /// <summary>
        /// Keys are float arrays {startLat, startLng, endLat, endLng}. A Dictionary with array keys
        /// compares them by reference, so a lookup only matches when it is given the same array
        /// instance. For that reason each key array is passed unchanged through the request and the
        /// callback. A null value marks a gap that is still waiting for a path.
        /// </summary>
        private Dictionary<float[], PathOverlay> polyineOptionsList = new Dictionary<float[], PathOverlay>();
        /// <summary>
        /// Index into the caller's update list up to which updates have been consumed. MapUdate
        /// resumes from here, so the caller must pass the same growing list for the whole of one
        /// trip.
        /// </summary>
        private int locationGpsCount = 0;
        private string tripInstanceId = "";
        private PathOverlay polylineOptions=null;
        private int counter = 0;
        /// <summary>
        /// Last consumed location as {lat, lng}. Each new point's distance is measured from it.
        /// </summary>
        private float[] lastLocation = null;
        /// <summary>
        /// Time of the last routing request. It starts at DateTime.MinValue, so the first request
        /// is never held back by the one-second spacing.
        /// </summary>
        private DateTime directionApiCallLastTime;
        private List<GeoPoint> listOfGeoPoint;
        private PathOverlay routePathOverlay;
        private Marker startMarker;
        private Marker endMarker;
        /// <summary>
        /// Created on the constructing thread's looper. Delayed redraws and request retries are
        /// posted to it.
        /// </summary>
        Handler handler = new Handler();

        /// <summary>
        /// Builds the planned-route overlay and places start and end markers at its first and last
        /// points. These are only put on the map by later showOnMap calls. Any null argument makes
        /// it return without doing anything. The point list needs at least one element, because
        /// First() and Last() throw on an empty list.
        /// </summary>
        public void setRoutePathOverlay(Android.Content.Context context, List<GeoPoint> routePathGeoPoints, MapView map )
        {
            if (context == null || routePathGeoPoints == null || map == null) {return;}
            routePathOverlay = new PathOverlay(context);
            routePathOverlay.Color = ContextCompat.GetColor(context, Resource.Color.routeColor);
            routePathOverlay.Width = 10.0f;
            routePathOverlay.Points = routePathGeoPoints;

            startMarker = new Marker(map)
            {
                Position = routePathGeoPoints.First()
            };
            startMarker.SetAnchor(0.5f, 0.5f);
            startMarker.Icon = ContextCompat.GetDrawable(context, Resource.Drawable.if_start_marker);
            startMarker.InfoWindow = null;

            endMarker = new Marker(map)
            {
                Position = routePathGeoPoints.Last()
            };
            endMarker.SetAnchor(0.5f, 0.5f);
            endMarker.Icon = ContextCompat.GetDrawable(context, Resource.Drawable.if_end_marker);
            endMarker.InfoWindow = null;
        }


        


        
        public void MapUdate(string tripInstanceId, Activity context, MapView map, List<ActiveTripLocationUpdate> updates)
        {
            if (map == null) { return; }

            // A different trip id discards all segments and restarts consumption at index zero.
            // The field starts as an empty string, so the first call resets.
            if (!this.tripInstanceId.Equals(tripInstanceId))
            {
                polyineOptionsList.Clear();
                this.locationGpsCount = 0;
                counter = 0;
                lastLocation = null;
                this.tripInstanceId = tripInstanceId;
                polylineOptions = new PathOverlay(context)
                {
                    Color = AppConstants.PolylineColor,
                    Width = (10.0f)
                };
                listOfGeoPoint = new List<GeoPoint>();
            }
            
            try 
            {
                // There is nothing new to consume. The finally block still runs, so the map is
                // redrawn and pending gaps are still requested.
                if (updates.Count == 0 || locationGpsCount >= updates.Count) { return; }

                if (lastLocation == null)
                {
                    // Seeding with the first update means the first loop step measures a distance
                    // of zero and simply appends that point.
                    lastLocation = updates.First().Location;
                }

                for (int i = locationGpsCount; i < updates.Count; i++)
                {
                    ActiveTripLocationUpdate locationUpdate = updates[i];
                    // For example, if MinDistanceRoute were 100 and consecutive points were 250 m
                    // apart, the current polyline is closed and a gap is recorded. At 40 m apart,
                    // the point is appended instead.
                    if (distance(lastLocation[0], lastLocation[1], locationUpdate.Location[0], locationUpdate.Location[1], 'm') > AppConstants.MinDistanceRoute)
                    {
                        //Polyline finished
                        float[] key = { (float)listOfGeoPoint.First().Latitude, (float)listOfGeoPoint.First().Longitude, lastLocation[0], lastLocation[1] };
                        // The closed segment's key runs from its first point to lastLocation,
                        // which is the last point before the jump.
                        polylineOptions.Points = listOfGeoPoint;
                        // Add throws on a duplicate key, but each key here is a freshly created
                        // array, so reference comparison cannot collide.
                        polyineOptionsList.Add(key, polylineOptions);

                        //Make new polyon for remote trip
                        polylineOptions = new PathOverlay(context)
                        {
                            Width = (10.0f),
                            Color = 0x66FF0000
                        };
                        listOfGeoPoint = new List<GeoPoint>();
                        

                        //Add corresponding key and null
                        float[] key2 = { lastLocation[0], lastLocation[1], locationUpdate.Location[0], locationUpdate.Location[1] };
                        listOfGeoPoint.Add(new GeoPoint(lastLocation[0], lastLocation[1]));
                        listOfGeoPoint.Add(new GeoPoint(locationUpdate.Location[0], locationUpdate.Location[1]));
                        // A path cached by an earlier request fills the gap at once. Otherwise the
                        // null entry stays in place for callDirectionApi to resolve.
                        List<PCL.Location> locationList = getListFromDatabase(key2);
                        // The null placeholder is added first so that addPolylineOptionInList can
                        // overwrite it through the same key instance.
                        polyineOptionsList.Add(key2, (PathOverlay)null);
                        if (locationList != null)
                        {
                            addPolylineOptionInList(key2, locationList, context);
                        }

                        //Make new polyon for local trip
                        polylineOptions = new PathOverlay(context)
                        {
                            Color = AppConstants.PolylineColor,
                            Width = (10.0f)
                        };
                        listOfGeoPoint = new List<GeoPoint>();
                        // The new local polyline starts at the point after the jump. The gap
                        // between the two polylines is drawn only by its own gap overlay.
                        listOfGeoPoint.Add(new GeoPoint(locationUpdate.Location[0], locationUpdate.Location[1]));
                    }
                    else
                    {
                        listOfGeoPoint.Add(new GeoPoint(locationUpdate.Location[0], locationUpdate.Location[1]));
                    }
                    lastLocation = locationUpdate.Location;
                    // Counting each consumed update keeps the next call from adding these points a
                    // second time.
                    locationGpsCount++;
                }
            }
            catch (Exception e)
            {
                Logger.DebugLog("Map is not updating due to following exception.");
                Logger.DebugLog(e.Message);
            }
            finally
            {
                // Runs after an early return or an exception as well, so the overlay always holds
                // the points gathered so far.
                polylineOptions.Points = listOfGeoPoint;
                showOnMap(context, map);
                callDirectionApi(context, map);
            }
        }

        private void showOnMap(Activity context, MapView map)
        {
            // The overlay list is rebuilt on the UI thread while holding a lock on the map object.
            context.RunOnUiThread(() =>
            {
                lock (map)
                {
                    try
                    {
                        // With no local points there is nothing to centre on, so the existing
                        // overlays are left as they are.
                        if (polylineOptions.Points.Count() == 0) { return; }
                        // The list is rebuilt from scratch on each call. The drawing order is:
                        // planned route and its markers, then resolved gaps and finished segments,
                        // then the current polyline with the position marker on top.
                        map.Overlays.Clear();

                        if (routePathOverlay != null)
                        {
                            map.Overlays.Add(routePathOverlay);

                            if (startMarker != null)
                            {
                                map.Overlays.Add(startMarker);
                            }

                            if (endMarker != null)
                            {
                                map.Overlays.Add(endMarker);
                            }
                        }

                        foreach (KeyValuePair<float[], PathOverlay> entry in polyineOptionsList)
                        {
                            if (entry.Value != null)
                            {
                                map.Overlays.Add(entry.Value);
                            }
                        }
                        map.Overlays.Add(polylineOptions);
                        int currentZoomLevel = map.ZoomLevel;
                        // Zoom is only changed when the map is at level 5 or below, so a closer
                        // zoom the user has chosen is kept.
                        if (map.ZoomLevel <= 5)
                        {
                            map.SetZoom(AppConstants.MapZoomLevel);
                        }
                        map.SetCenter(polylineOptions.Points.Last());

                        // A new marker is created on each redraw; the previous one was removed by
                        // the Clear above.
                        Marker currentMarker = new Marker(map);
                        currentMarker.Position = polylineOptions.Points.Last();
                        currentMarker.SetAnchor(0.5f, 0.5f);
                        currentMarker.InfoWindow = null;
                        currentMarker.Icon = ContextCompat.GetDrawable(context, Resource.Drawable.myselfFri);
                        map.Overlays.Add(currentMarker);
                    }
                    catch
                    {

                    }
                }
            });
        }

        /// <summary>
        /// Requests the quickest route between the key's two points. The listener carries the same
        /// key instance back to OnResult.
        /// </summary>
        private void getDirections(Activity activity, MapView map, float[] key)
        {
            try
            {
                DirectionManager manager = new DirectionManager();
                manager.SetRouteType(RouteType.Quickest);
                manager.GetDirections(new GeoPoint(key[0], key[1]), new GeoPoint(key[2], key[3]), null, new DirectionListener
                {
                    onResult = OnResult,
                    activity = activity,
                    map = map,
                    key = key
                });
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Callback from DirectionListener. Only the first returned trip's path is used; an empty
        /// path fills the gap with a straight segment between its end points, so later gaps are
        /// still requested.
        /// </summary>
        public void OnResult(Activity activity, MapView map, int p0, IList<Com.Galravio.Apis.Routing.Trip> p1, float[] key)
        {
            if (p1 != null && p1.Count > 0)
            {
                List<PCL.Location> locationList = getLocationListFromGeoPointList(p1[0].Path);
                if (locationList == null || !locationList.Any())
                {
                    addGeopointListInPolylineList(activity, map, key, new List<PCL.Location>());
                    return;
                }
                //save directions list in database
                string str1 = key[0].ToString() + "," + key[1].ToString();
                string str2 = key[2].ToString() + "," + key[3].ToString();
                // The cache key has the form "startLat,startLng-endLat,endLng", built from float
                // ToString. getListFromDatabase and callDirectionApi read it in the same format,
                // so a later pass over the same gap finds the stored path.
                DirectionsDao.SaveDirections(str1 + "-" + str2, locationList);
                addGeopointListInPolylineList(activity, map, key, locationList);
            }
        }
        
        private List<PCL.Location> getLocationListFromGeoPointList(IList<GeoPoint> geoPointList)
        {
            List<PCL.Location> locationList = new List<PCL.Location>();
            foreach (var item in geoPointList)
            {
                locationList.Add(new PCL.Location { lat = item.Latitude, lng = item.Longitude });
            }
            return locationList;
        }

        /// <summary>
        /// Resolves one pending gap per call. It skips while offline or within one second of the
        /// last routing request. Otherwise it uses a cached path if one exists, or else sends a
        /// request. Each filled gap calls back here through addGeopointListInPolylineList, so gaps
        /// are worked through until none remain.
        /// </summary>
        private async System.Threading.Tasks.Task callDirectionApi(Activity activity, MapView map)
        {
            
            if (!ConnectivityService.IsConnected || DateTime.Now.Subtract(directionApiCallLastTime).TotalSeconds < 1.0)
            { return; }

            float[] key = findKeyFromPolylineList();
            
            // No null entries means every gap has a path, and the chain of calls stops here.
            if (key == null) { return; }

            if (DateTime.Now.Subtract(directionApiCallLastTime).TotalMilliseconds < 1000.0)
            { 
                Action myAction = () => {
                    callDirectionApi(activity, map);
                };
                handler.PostDelayed(myAction, 1000);
                return; 
            }
            try
            {
                string str1 = key[0].ToString() + "," + key[1].ToString();
                string str2 = key[2].ToString() + "," + key[3].ToString();
                List<PCL.Location> locationList = DirectionsDao.GetDirections(str1 + "-" + str2);
                if (locationList == null)
                {
                    //Call direction api 
                    directionApiCallLastTime = DateTime.Now;
                    // The timestamp is set before the request. A second call within the next
                    // second, for example from the next MapUdate, therefore returns early instead
                    // of requesting the same gap again.
                    getDirections(activity, map, key);
                }
                else
                {
                    addGeopointListInPolylineList(activity, map, key, locationList);
                }
            }
            catch (Exception e)
            {
                Action myAction = () =>
                {
                    callDirectionApi(activity, map);
                };
                // If reading the store or starting the request fails, the whole step is retried
                // after two seconds.
                handler.PostDelayed(myAction, 2000);
            }
        }

        /// <summary>
        /// Results for keys no longer in the dictionary are ignored, for example after a trip
        /// change has cleared it. Only the original key array matches.
        /// </summary>
        private void addGeopointListInPolylineList(Activity activity, MapView map, float[] key, List<PCL.Location> locationList)
        {
            if (polyineOptionsList.ContainsKey(key))
            {
                addPolylineOptionInList(key, locationList, activity);
                Action myAction = () =>
                {
                    showOnMap(activity, map);
                };
                // The redraw is posted for 300 ms later rather than run here.
                handler.PostDelayed(myAction, 300);

                //Send another direction api request after 1sec. if request send < 1 sec ago.
                if (DateTime.Now.Subtract(directionApiCallLastTime).TotalMilliseconds < 1000.0)
                {
                    Action myAction2 = () =>
                    {
                        callDirectionApi(activity, map);
                    };
                    handler.PostDelayed(myAction2, 1000);
                }
                else
                {
                    callDirectionApi(activity, map);
                }
            }
        }

        private List<PCL.Location> getListFromDatabase(float[] key)
        {
            string str1 = key[0].ToString() + "," + key[1].ToString();
            string str2 = key[2].ToString() + "," + key[3].ToString();
            return DirectionsDao.GetDirections(str1 + "-" + str2);
        }

        /// <summary>
        /// The gap overlay is built from the key's start point, then the path points, then the
        /// key's end point, so it joins the two neighbouring local polylines. An empty path gives a
        /// straight two-point segment. The indexer assignment replaces the null placeholder.
        /// </summary>
        private void addPolylineOptionInList(float[] key, List<PCL.Location> locationList, Android.Content.Context context)
        {
            PathOverlay polyline = new PathOverlay(context)
            {
                Width = (10.0f),
                Color = 0x66FF0000
            };
            List<GeoPoint> gpList = new List<GeoPoint>();
            gpList.Add(new GeoPoint(key[0], key[1]));
            foreach (var item in locationList)
            {
                gpList.Add(new GeoPoint(item.lat, item.lng));
            }
            gpList.Add(new GeoPoint(key[2], key[3]));
            polyline.Points = gpList;
            polyineOptionsList[key] = polyline;
        }

        /// <summary>
        /// Returns the first entry, in enumeration order, whose overlay is still null.
        /// </summary>
        private float[] findKeyFromPolylineList()
        {
            
            foreach (KeyValuePair<float[], PathOverlay> entry in polyineOptionsList)
            {
                if (entry.Value == null)
                {
                    return entry.Key;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the distance in metres as computed by Location.DistanceBetween.
        /// </summary>
        private double distance(double lat1, double lon1, double lat2, double lon2, char unit)
        {
            float[] results = new float[1];
            Android.Locations.Location.DistanceBetween(lat1, lon1, lat2, lon2, results);
            return results[0];
        }
    }
}
