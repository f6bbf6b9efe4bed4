using System;
using Android.Content;

namespace EmergencyApp
{
    /// <summary>
    /// Hands each phone-state broadcast to onReceive.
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
