using System.Collections.Generic;
using EmergencyApp.PCL.model;
using Newtonsoft.Json;

namespace EmergencyApp.PCL
{
    /// <summary>
    /// Routes cached by "lat,lng-lat,lng" key in the SavedDirections table.
    /// </summary>
    public static class DirectionsDao
    {
        public static void SaveDirections(string key, List<Location> locations)
        {
            DatabaseManager.GetDBConnection().InsertOrReplace(new SavedDirections { Key = key, LocationsJson = JsonConvert.SerializeObject(locations) });
        }

        /// <summary>
        /// Null when no route is saved under key.
        /// </summary>
        public static List<Location> GetDirections(string key)
        {
            var saved = DatabaseManager.GetDBConnection().Find<SavedDirections>(key);
            return saved == null ? null : JsonConvert.DeserializeObject<List<Location>>(saved.LocationsJson);
        }
    }
}
