using SQLite;

namespace EmergencyApp.PCL
{
    /// <summary>
    /// A started trip of a TripScheduleModel.
    /// </summary>
    public class TripInstanceModel
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string TripScheduleId { get; set; }
        public string TrackeeId { get; set; }
        /// <summary>
        /// Seconds since 1970, as in Trip.
        /// </summary>
        public int StartTimestamp { get; set; }
        public int EndTimestamp { get; set; }
        public string TripDataFile { get; set; }
    }
}
