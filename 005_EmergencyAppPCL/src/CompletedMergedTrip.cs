/*
 * Holds a completed merged trip's user id, name, picture and trip count. DatabaseManager creates a
 * table for it.
 */
namespace EmergencyApp.PCL
{
    public class CompletedMergedTrip
    {
        public string UserId { get; set; }
        public string Name { get; set; }
        public string ProfilePic { get; set; }
        public int TripsCount { get; set; }
    }
}
