using SQLite;

namespace EmergencyApp.PCL
{
    /// <summary>
    /// A notification from the server; NotifcationType "TS" is a trip start, "TE" a trip end.
    /// </summary>
    public class NotificationModel
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string Message { get; set; }
        public string NotifcationType { get; set; }
        public string TrackeeId { get; set; }
        public string TripId { get; set; }
        public bool ReadStatus { get; set; }
        public long CreatedAt { get; set; }
    }
}
