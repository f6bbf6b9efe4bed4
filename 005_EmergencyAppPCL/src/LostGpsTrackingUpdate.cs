namespace EmergencyApp.PCL
{
    /// <summary>
    /// A TrackingUpdate held in its own table until it can be sent.
    /// </summary>
    public class LostGpsTrackingUpdate : TrackingUpdate
    {
    }
}
