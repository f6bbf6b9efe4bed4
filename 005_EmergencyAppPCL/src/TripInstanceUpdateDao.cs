using System.Collections.Generic;
using System.Linq;

namespace EmergencyApp.PCL
{
    /// <summary>
    /// Local copy of the GPS updates sent during a trip, keyed by trip instance id.
    /// </summary>
    public static class TripInstanceUpdateDao
    {
        private static object locker = new object();
        public static int SaveItem(TrackingUpdate item)
        {
            lock (locker)
            {
                return DatabaseManager.GetDBConnection().Insert(item);
            }
        }

        public static List<TrackingUpdate> GetAllData(string tripInstanceId)
        {
            return DatabaseManager.GetDBConnection().Table<TrackingUpdate>()
                         .Where(i => i.TripInstanceId == tripInstanceId).OrderBy(i => i.Timestamp).ToList();
        }
    }
}
