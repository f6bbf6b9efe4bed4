using System;
using Android.Content;

namespace EmergencyApp
{
    /// <summary>
    /// Hands each broadcast it is registered for (phone state, the trip's progress) to onReceive.
    /// </summary>
    public class CallReceiver : BroadcastReceiver
    {
        public Action<Intent> onReceive;

        public override void OnReceive(Context context, Intent intent)
        {
            onReceive?.Invoke(intent);
        }
    }
}
