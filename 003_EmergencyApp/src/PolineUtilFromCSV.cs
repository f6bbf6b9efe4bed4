/*
 * Loads a trip's recorded GPS points and draws them on the map with start and end markers,
 * returning the summed distance in metres. The points come from a per-trip text file when one
 * exists and from a web service otherwise. mapUdate splits the track into black segments. Wherever
 * two consecutive points lie farther apart than AppConstants.MinDistanceRoute, it stores a gap
 * entry with a null overlay in polyineOptionsList. callDirectionApi fills those gaps one at a
 * time, from the DirectionsDao cache or from the routing service via OnResult, redrawing after
 * each fill and calling itself again until no null entry remains.
 */
using System;
using Android.Locations;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Android.Content;
using System.Threading.Tasks;
using System.IO;
using Android.OS;
using Com.Galravio;
using Com.Galravio.Util;
using Com.Galravio.Layers;
using Android.App;
using Android.Graphics;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    internal class PolineUtilFromCSV
    {
        /// <summary>
        /// Index of the next update to process; mapUdate resets it to 0 before each run.
        /// </summary>
        private int locationGpscounte = 0;
        /// <summary>
        /// Each key holds start latitude, start longitude, end latitude and end longitude. Arrays
        /// compare by reference, so a lookup only succeeds with the same array instance, which is
        /// why a gap key is passed unchanged through getDirections, the listener and OnResult. A
        /// null value marks a gap still waiting for a route.
        /// </summary>
        private Dictionary<float[], PathOverlay> polyineOptionsList = new Dictionary<float[], PathOverlay>();
        /// <summary>
        /// The segment currently being built; ShowOnMap adds it after all entries of
        /// polyineOptionsList.
        /// </summary>
        private PathOverlay polylineOptions;
        private float[] lastLocation;
        private Marker startMarker, endMarker;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first routing call is never delayed.
        /// </summary>
        private DateTime directionApiCallLastTime = new DateTime();
        List<GeoPoint> listOfGeoPoint;
        /// <summary>
        /// Every processed point, used by ShowOnMap to fit the visible map area.
        /// </summary>
        List<GeoPoint> boundGeoPointList;
        Handler handler = new Handler();
        public MapView map;
        public PolineUtilFromCSV(MapView map)
        {
            this.map = map;
        }
        /// <summary>
        /// Resets all per-trip state, builds overlays and markers, and starts gap filling. Returns
        /// 0 for a null trip or when processing throws.
        /// </summary>
        public async Task<float> mapUdate(Activity context, Trip tripDetail)
        {
            if (tripDetail == null)
                return 0;
            float totalDistance = 0;
            polyineOptionsList.Clear();
            locationGpscounte = 0;
            lastLocation = null;
            polylineOptions = new PathOverlay(context);
            // Alpha 102 of 255 gives about 40% opacity; the recorded track is drawn black and
            // routed gaps red.
            polylineOptions.Color = Color.Argb(102, 0, 0, 0);
            polylineOptions.Width = 10;
            listOfGeoPoint = new List<GeoPoint>();
            boundGeoPointList = new List<GeoPoint>();
            var backgroudDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            List<EmergencyApp.PCL.TripLocation> updates = new List<EmergencyApp.PCL.TripLocation>();
            var dataFromFile = backgroudDirectory + "/" + tripDetail.Id + ".txt";
            if (File.Exists(dataFromFile))
            {
                var dataNew = await File.OpenText(dataFromFile).ReadToEndAsync();
                dataNew.TrimEnd();
                // Each line is a comma-separated record whose fields at indices 7 and 8 are
                // latitude and longitude. They are parsed with the invariant culture, so a dot is
                // the decimal separator. The loop stops before the last split element, which is
                // empty when the text ends with a newline.
                var data = dataNew.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                for (int i = 0; i < data.Count() - 1; i++)
                {
                    var lat = Convert.ToDouble(data[i].Split(',')[7].Trim(), CultureInfo.InvariantCulture);
                    var lng = Convert.ToDouble(data[i].Split(',')[8].Trim(), CultureInfo.InvariantCulture);
                    updates.Add(new EmergencyApp.PCL.TripLocation { Location = new[] { Convert.ToSingle(lat), Convert.ToSingle(lng) } });
                }
            }
            else
            {
                // ConfigureAwait(false) lets the rest continue off the UI thread; ShowOnMap moves
                // the overlay changes back with RunOnUiThread.
                updates = await RestService.Instance.GetLocationFromCsvApi(tripDetail.TripDataFile).ConfigureAwait(false);
            }
            if (updates != null && updates.Any())
            {
                try
                {
                    // Seeding with the first point makes the first distance check zero. The first
                    // point therefore takes the else branch, and listOfGeoPoint is non-empty
                    // before any First() call at a segment break.
                    if (lastLocation == null)
                        lastLocation = updates.First().Location;
                    for (var i = locationGpscounte; i < updates.Count; i++)
                    {
                        var item = updates[i];
                        if (i < updates.Count - 1)
                        {
                            float[] results = new float[1];
                            // Adds the distance from each point to the next; the last point has no
                            // successor. For example, gaps of 100 m and 250 m across three points
                            // give 350.
                            Android.Locations.Location.DistanceBetween(updates[i].Location[0], updates[i].Location[1], updates[i + 1].Location[0], updates[i + 1].Location[1], results);
                            totalDistance = totalDistance + results[0];
                        }
                        // A jump larger than the threshold closes the current black segment and
                        // opens a gap between the previous point and the current one.
                        if (Distance(lastLocation[0], lastLocation[1], item.Location[0], item.Location[1], 'm') > AppConstants.MinDistanceRoute)
                        {
                            // The closed segment is keyed by its first point and the last point
                            // before the jump.
                            var key = new float[] {
                            (float)listOfGeoPoint.First().Latitude,
                            (float)listOfGeoPoint.First().Longitude,
                            lastLocation[0],
                            lastLocation[1]
                        };
                            polylineOptions.Points = listOfGeoPoint;
                            polyineOptionsList.Add(key, polylineOptions);

                            polylineOptions = new PathOverlay(context);
                            polylineOptions.Width = 10;
                            polylineOptions.Color = Color.Argb(102, 255, 0, 0);
                            listOfGeoPoint = new List<GeoPoint>();
                            var location = new float[]
                            {
                            lastLocation[0],
                            lastLocation[1],
                            item.Location[0],
                            item.Location[1]
                            };
                            listOfGeoPoint.Add(new GeoPoint(lastLocation[0], lastLocation[1]));
                            listOfGeoPoint.Add(new GeoPoint(item.Location[0], item.Location[1]));
                            // Looks for a cached route stored under the string
                            // "startLat,startLng-endLat,endLng".
                            var locationList = GetListFromDatabase(location);
                            // The gap is added with a null value first, so FindKeyFromPolylineList
                            // can pick it up later. When the cache already holds a route, the
                            // entry is filled at once just below.
                            polyineOptionsList.Add(location, null);
                            if (locationList != null) {
                                AddPolylineOptionInList(location, locationList, context);
                            }

                            // A new black segment starts at the point after the jump.
                            polylineOptions = new PathOverlay(context);
                            polylineOptions.Color = Color.Argb(102, 0, 0, 0);
                            polylineOptions.Width = 10;
                            listOfGeoPoint = new List<GeoPoint>();
                            listOfGeoPoint.Add(new GeoPoint(item.Location[0], item.Location[1]));

                        }
                        else
                        {
                            listOfGeoPoint.Add(new GeoPoint(item.Location[0], item.Location[1]));
                        }
                        lastLocation = item.Location;
                        locationGpscounte++;
                        boundGeoPointList.Add(new GeoPoint(item.Location[0], item.Location[1]));
                    }
                    // The call is not awaited, so gap filling runs on its own while the markers
                    // are built.
                    callDirectionApi(context);
                    var start = new GeoPoint(updates.First().Location[0], updates.First().Location[1]);
                    var end = new GeoPoint(updates.Last().Location[0], updates.Last().Location[1]);
                    if (map != null)
                    {
                        startMarker = new Marker(map) { Position = start };
                        startMarker.SetAnchor(0.5f, 0.5f);
                        startMarker.Icon = Android.Support.V4.Content.ContextCompat.GetDrawable(context, Resource.Drawable.startLocation);
                        startMarker.InfoWindow = null;
                        endMarker = new Marker(map) { Position = end };
                        endMarker.SetAnchor(0.5f, 0.5f);
                        endMarker.Icon = Android.Support.V4.Content.ContextCompat.GetDrawable(context, Resource.Drawable.endLocation);
                        endMarker.InfoWindow = null;
                    }
                }
                catch
                {
                    return 0;
                }
                finally
                {
                    // finally also runs on the exception path, so whatever was built is still
                    // drawn even when 0 is returned.
                    polylineOptions.Points = listOfGeoPoint;
                    ShowOnMap(context);
                }
            }
            return totalDistance;
        }

        private void ShowOnMap(Activity context)
        {
            if (context == null || map == null || polyineOptionsList == null)
                return;
            // Overlays are changed only on the UI thread. The whole set is rebuilt each time in
            // this order: finished segments and filled gaps, then the current segment, then the
            // markers on top.
            context.RunOnUiThread(() =>
                {
                    lock (map)
                    {
                        try
                        {
                            map.Overlays.Clear();
                            foreach (var item in polyineOptionsList)
                            {
                                if (item.Value != null)
                                    map.Overlays.Add(item.Value);
                            }
                            map.Overlays.Add(polylineOptions);
                            // Fits the view to every processed point, not only the segment ends.
                            map.SetBounds(boundGeoPointList);
                            if (startMarker != null)
                                map.Overlays.Add(startMarker);
                            if (endMarker != null)
                                map.Overlays.Add(endMarker);

                        }
                        catch
                        {

                        }
                    }
                }
                );
        }

        /// <summary>
        /// Requests the quickest route between the gap's two endpoints; the listener carries the
        /// key back to OnResult. An exception while starting the request is swallowed, and the gap
        /// stays null.
        /// </summary>
        private void getDirections(Activity activity, float[] key)
        {
            try
            {
                var dr = new Com.Galravio.Apis.Routing.DirectionManager();
                dr.SetRouteType(Com.Galravio.Apis.Routing.DirectionManager.RouteType.Quickest);

                dr.GetDirections(new GeoPoint(key[0], key[1]), new GeoPoint(key[2], key[3]), null, new DirectionListener()
                {
                    onResult = OnResult,
                    activity = activity,
                    map = map,
                    key = key,
                });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses only the first trip returned. Its path is cached under the same string key that
        /// GetListFromDatabase and callDirectionApi read, so later loads of the same gap skip the
        /// service.
        /// </summary>
        public void OnResult(Activity activity, MapView map, int p0, IList<Com.Galravio.Apis.Routing.Trip> p1, float[] key)
        {
            if (p1 != null && p1.Count > 0)
            {
                var locationList = getLocationListFromGeoPointList(p1[0].Path);
                var startLocation = key[0] + "," + key[1];
                var endLocation = key[2] + "," + key[3];
                DirectionsDao.SaveDirections(startLocation + "-" + endLocation, locationList);
                addGeopointListInPolylineList(activity, key, locationList);
                callDirectionApi(activity);
            }
        }

        private List<EmergencyApp.PCL.Location> getLocationListFromGeoPointList(IList<GeoPoint> geoPointList)
        {
            var list = new List<EmergencyApp.PCL.Location>();
            foreach (GeoPoint p in geoPointList)
            {
                list.Add(new EmergencyApp.PCL.Location { lat = p.Latitude, lng = p.Longitude });
            }
            return list;
        }

        /// <summary>
        /// Handles one null gap per call and returns early when offline or when every gap is
        /// filled. If the last service call was under 1000 ms ago, it reposts itself after 1000 ms;
        /// a call 400 ms after the last one, for example, waits a full second. Errors during the
        /// lookup retry after 2000 ms.
        /// </summary>
        private async Task callDirectionApi(Activity activity)
        {
            if (!ConnectivityService.IsConnected)
                return;
            var key = FindKeyFromPolylineList();
            if (key == null)
                return;
            if (DateTime.Now.Subtract(directionApiCallLastTime).TotalMilliseconds < 1000)
            {
                handler.PostDelayed(() => callDirectionApi(activity), 1000);
                return;
            }
            try
            {
                var startLocation = key[0] + "," + key[1];
                var endLocation = key[2] + "," + key[3];
                var locationList = DirectionsDao.GetDirections(startLocation + "-" + endLocation);
                if (locationList == null)
                {
                    // The timestamp is set only when the service is actually called, so cache hits
                    // are not spaced out.
                    directionApiCallLastTime = DateTime.Now;
                    getDirections(activity, key);
                }
                else
                {
                    addGeopointListInPolylineList(activity, key, locationList);
                }
            }
            catch
            {
                handler.PostDelayed(() => { callDirectionApi(activity); }, 2000);
            }
        }

        /// <summary>
        /// Does nothing when the key is not the same instance held in polyineOptionsList.
        /// </summary>
        private void addGeopointListInPolylineList(Activity activity, float[] key, List<EmergencyApp.PCL.Location> locationList)
        {
            if (polyineOptionsList.ContainsKey(key))
            {
                AddPolylineOptionInList(key, locationList, activity);
                // The redraw is posted on the handler after 300 ms instead of running inline.
                handler.PostDelayed(() => ShowOnMap(activity), 300);
                // Moves on to the next gap while keeping the one-second spacing between service
                // calls.
                if (DateTime.Now.Subtract(directionApiCallLastTime).TotalMilliseconds < 1000)
                {
                    handler.PostDelayed(() => callDirectionApi(activity), 1000);
                }
                else
                {
                    callDirectionApi(activity);
                }
            }
        }

        private List<EmergencyApp.PCL.Location> GetListFromDatabase(float[] key)
        {
            var startLocation = key[0] + "," + key[1];
            var endLocation = key[2] + "," + key[3];
            return DirectionsDao.GetDirections(startLocation + "-" + endLocation);
        }

        /// <summary>
        /// Builds a red overlay from the gap start, then the routed points in order, then the gap
        /// end. The drawn route therefore always touches both segment ends, even if the routed path
        /// does not start exactly on them. Any existing value for the key is replaced.
        /// </summary>
        private void AddPolylineOptionInList(float[] key, List<EmergencyApp.PCL.Location> locationList, Context context)
        {
            var obj = new PathOverlay(context);
            obj.Width = 10;
            obj.Color = Color.Argb(102, 255, 0, 0);
            List<GeoPoint> gpList = new List<GeoPoint>();
            gpList.Add(new GeoPoint(key[0], key[1]));
            foreach (EmergencyApp.PCL.Location p in locationList)
            {
                gpList.Add(new GeoPoint(p.lat, p.lng));
            }
            gpList.Add(new GeoPoint(key[2], key[3]));
            obj.Points = gpList;
            polyineOptionsList[key] = obj;
        }

        /// <summary>
        /// Returns the first null-valued key the dictionary enumeration yields, or null when none
        /// remain, which ends the callDirectionApi chain.
        /// </summary>
        private float[] FindKeyFromPolylineList()
        {
            foreach (var pair in polyineOptionsList)
            {
                if (pair.Value == null)
                {
                    return pair.Key;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the straight-line distance in metres computed by Android's DistanceBetween.
        /// </summary>
        private double Distance(double lat1, double lon1, double lat2, double lon2, char unit)
        {
            float[] results = new float[1];
            Android.Locations.Location.DistanceBetween(lat1, lon1, lat2, lon2, results);
            return results[0];
        }
    }
}
