/*
 * Carries the trip id of a local notification.
 */
namespace EmergencyApp.PCL
{
    public class LocalNotificationModel
    {
        public string TripId { get; set; }
    }
}
