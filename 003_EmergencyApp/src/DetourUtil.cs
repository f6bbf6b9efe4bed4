using System.Collections.Generic;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    /// <summary>
    /// The planned route of a trip instance, kept in the directions cache under the instance id.
    /// </summary>
    public static class DetourUtil
    {
        public static List<Location> GetRouteGpsLocation(string tripInstanceId)
        {
            return DirectionsDao.GetDirections(tripInstanceId);
        }

        public static void SaveRouteGpsLocation(string tripInstanceId, List<Location> route)
        {
            DirectionsDao.SaveDirections(tripInstanceId, route);
        }
    }
}
