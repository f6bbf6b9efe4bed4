using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using EmergencyApp.Utils;

namespace EmergencyApp.LocationTracking
{
    /// <summary>
    /// Binds the vehicle (ConnectNext) service, whose interface name is the action it is bound by.
    /// </summary>
    [Service]
    public class ConnectNextAccessService : Service
    {
        public const string ConnectNextAction = "com.renrenia.connectnextapp.aidl.IConnectNext";

        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            if (ConnectNextServiceConnection.getInstance().getConnectNext() == null
                && !BindService(new Intent(ConnectNextAction), ConnectNextServiceConnection.getInstance(), Bind.AutoCreate))
            {
                Logger.DebugLog("ConnectNext service is not installed");
            }
            return StartCommandResult.Sticky;
        }

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        /// <summary>
        /// Starts this service again one minute from now, after the vehicle service was lost.
        /// </summary>
        public static void StartServiceAfterOneMinute(Context context)
        {
            var pendingIntent = PendingIntent.GetService(context, 0, new Intent(context, typeof(ConnectNextAccessService)), PendingIntentFlags.UpdateCurrent);
            var alarmManager = (AlarmManager)context.GetSystemService(Context.AlarmService);
            alarmManager.Set(AlarmType.ElapsedRealtimeWakeup, SystemClock.ElapsedRealtime() + 60 * 1000, pendingIntent);
        }
    }
}
