/*
 * Broadcast receiver that passes the connection-status boolean extra to onConnectionChanged, and
 * does nothing when no callback is set.
 */
using System;

using Android.Content;
using Android.Widget;
using Android.Telephony;
using Android.Provider;
using Android.Database;

namespace EmergencyApp
{
	public class ConnectNextConnectionBroadcastReceiver : BroadcastReceiver
	{
		public Action<bool> onConnectionChanged;
		public override void OnReceive(Context context, Intent intent)
		{
            if (onConnectionChanged != null)
            {
                // A missing extra reads as false.
                bool isSend = intent.GetBooleanExtra(AppConstants.CnsConnectionStatus, false);
                onConnectionChanged(isSend);
            }
		}
	}

}
