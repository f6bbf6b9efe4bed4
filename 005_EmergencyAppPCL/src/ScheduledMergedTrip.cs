using SQLite;

namespace EmergencyApp.PCL
{
    /// <summary>
    /// Per-user summary row; TripsCount is the number of scheduled trips for that user, -1 when
    /// not known yet.
    /// </summary>
    public class ScheduledMergedTrip
    {
        public string UserId { get; set; }
        public string Name { get; set; }
        public string ProfilePic { get; set; }
        public int TripsCount { get; set; }

        [Ignore]
        public string TripsCountString
        {
            get { return TripsCount < 0 ? ".." : TripsCount.ToString().PadLeft(2, '0'); }
        }
    }
}
