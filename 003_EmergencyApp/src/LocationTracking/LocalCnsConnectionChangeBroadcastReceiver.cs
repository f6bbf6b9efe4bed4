using System;
using Android.Content;

namespace EmergencyApp.LocationTracking
{
    /// <summary>
    /// Runs the given action for each local vehicle-connection change broadcast; the receiver reads
    /// the new state from SharedPrefsUtils.IsCnsConnected.
    /// </summary>
    public class LocalCnsConnectionChangeBroadcastReceiver : BroadcastReceiver
    {
        readonly Action onConnectionChanged;

        public LocalCnsConnectionChangeBroadcastReceiver(Action onConnectionChanged)
        {
            this.onConnectionChanged = onConnectionChanged;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            onConnectionChanged?.Invoke();
        }
    }
}
