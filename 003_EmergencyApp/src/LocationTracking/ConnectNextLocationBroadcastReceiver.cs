using System;
using Android.Content;
using Android.Locations;

namespace EmergencyApp.LocationTracking
{
    /// <summary>
    /// Hands each vehicle position from the local location broadcast (extra "location") to the
    /// given action.
    /// </summary>
    public class ConnectNextLocationBroadcastReceiver : BroadcastReceiver
    {
        public const string LocationBroadcastAction = "com.renrenia.location.connectnext.location.broadcast";
        public const string LocationExtra = "location";

        readonly Action<Location> onLocation;

        public ConnectNextLocationBroadcastReceiver(Action<Location> onLocation)
        {
            this.onLocation = onLocation;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            onLocation?.Invoke(intent.GetParcelableExtra(LocationExtra) as Location);
        }
    }
}
