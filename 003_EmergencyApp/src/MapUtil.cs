/*
 * Centres a map view on a fixed coordinate pair at a preset zoom level.
 */
using System;
using Com.Galravio;
using Com.Galravio.Util;

namespace EmergencyApp
{
    public class MapUtil
    {
        public const int MapZoomLevel = 14;
        private const double latitude = 21.145028, longitude = 79.079361;

        /// <summary>
        /// A null map view is ignored, and any exception thrown while positioning is swallowed, so
        /// callers get no failure signal.
        /// </summary>
        public static void SetMapToIndia(MapView mapView)
        {
            try
            {
                if (mapView != null)
                {
                    mapView.SetCenter(new GeoPoint(latitude, longitude));
                    mapView.SetZoom(MapZoomLevel);
                }
            }
            catch (Exception) { }
        }
    }
}
