using Android.Content;

namespace EmergencyApp.LocationTracking
{
    /// <summary>
    /// Hears location being switched on or off; with a trip going on, switching it off asks the
    /// user to turn it back on.
    /// </summary>
    public class LocationChangedBroadcastListener : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (!LocationServiceAvailableUtil.IsLocationServiceOn(context) && SharedPrefsUtils.GetActiveTripInstance(context) != null)
            {
                var dialogIntent = new Intent(context, typeof(StartLocationServiceDialogActivity));
                dialogIntent.AddFlags(ActivityFlags.NewTask);
                context.StartActivity(dialogIntent);
            }
        }
    }
}
