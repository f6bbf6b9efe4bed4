namespace EmergencyApp.PCL
{
    /// <summary>
    /// Only named as a parameter type by the app (CompletedTripAdapter.ICallbackInterface).
    /// </summary>
    public class ScheduledTripModel
    {
    }
}
