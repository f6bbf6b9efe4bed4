/*
 * Static SQLite access for LostGpsTrackingUpdate rows kept per trip instance, each query going
 * through DatabaseManager's connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace EmergencyApp.PCL
{
    public class LostGpsTripUpdateDao
    {
        /// <summary>
        /// Guards inserts only; the reads and the delete below run without the lock.
        /// </summary>
        private static object locker = new object();
        /// <summary>
        /// Returns the int that the connection's Insert reports.
        /// </summary>
        public static int SaveItem(LostGpsTrackingUpdate item)
        {
            lock (locker)
            {
                return DatabaseManager.GetDBConnection().Insert(item);
            }
        }

        /// <summary>
        /// Returns the trip's rows in ascending Timestamp order, or an empty list when there are
        /// none.
        /// </summary>
        public static List<LostGpsTrackingUpdate> GetAllData(string tripInstanceId)
        {
            return DatabaseManager.GetDBConnection().Table<LostGpsTrackingUpdate>()
                         .Where(i => i.TripInstanceId == tripInstanceId).OrderBy(i => i.Timestamp).ToList();
        }

        public static int GetCount(string tripInstanceId)
        {
            {
                return DatabaseManager.GetDBConnection().Table<LostGpsTrackingUpdate>()
                         .Where(i => i.TripInstanceId == tripInstanceId).Count();
            }
        }

        public static LostGpsTrackingUpdate GetLastUpdate(string tripInstanceId)
        {
            // Returns the last match in table enumeration order, not by Timestamp, or null when
            // the trip has no rows.
            return DatabaseManager.GetDBConnection().Table<LostGpsTrackingUpdate>().LastOrDefault(i => i.TripInstanceId == tripInstanceId);
        }

        public static bool DeleteLostGpsTrackingUpdate(string tripInstanceId)
        {
            // Delete returns the number of rows removed, so a trip with no rows gives false.
            if (DatabaseManager.GetDBConnection().Table<LostGpsTrackingUpdate>()
                         .Where(i => i.TripInstanceId == tripInstanceId).Delete() > 0)
            {
                return true;
            }
            return false;
        }
    }
}
