namespace EmergencyApp.PCL
{
    /// <summary>
    /// A started trip of a TripScheduleModel: the same fields as a Trip, kept in its own table.
    /// </summary>
    public class TripInstanceModel : Trip
    {
    }
}
