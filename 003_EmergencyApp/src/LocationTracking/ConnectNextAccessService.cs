using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Com.Renrenia.Connectnextapp.Aidl;
using ConnectNextLibrary;
using ConnectNextLibrary.Models;
using EmergencyApp.Utils;
using Newtonsoft.Json;

namespace EmergencyApp.LocationTracking
{
    /// <summary>
    /// Binds the vehicle (ConnectNext) service, whose interface name is the action it is bound by,
    /// keeps the stored connection state and the connection icons up to date, and sends the
    /// vehicle's positions as local location broadcasts.
    /// </summary>
    [Service]
    public class ConnectNextAccessService : Service
    {
        public const string ConnectNextAction = "com.renrenia.connectnextapp.aidl.IConnectNext";

        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            ConnectNextServiceConnection.getInstance().onServiceChanged = OnServiceChanged;
            if (ConnectNextServiceConnection.getInstance().getConnectNext() == null
                && !BindService(new Intent(ConnectNextAction), ConnectNextServiceConnection.getInstance(), Bind.AutoCreate))
            {
                Logger.DebugLog("ConnectNext service is not installed");
            }
            return StartCommandResult.Sticky;
        }

        /// <summary>
        /// A new binding subscribes and reads the current state; a lost one counts as disconnected
        /// and is bound again after a minute.
        /// </summary>
        void OnServiceChanged(IConnectNext connectNext)
        {
            if (connectNext == null)
            {
                OnConnectionChanged(false);
                StartServiceAfterOneMinute(ApplicationContext);
                return;
            }
            try
            {
                connectNext.SubscribeForConnectionNotification(new ConnectionNotifier { onConnectionChanged = (status, mode) => OnConnectionChanged(status) }, PackageName);
                connectNext.SubscribeForPeriodicSignal(new PeriodicPacketReceiver { onSignalReceived = OnSignalReceived }, new[] { (int)SignalsInfo.LOCATION_SIGNAL_ID }, PackageName);
                OnConnectionChanged(JsonConvert.DeserializeObject<ConnectionStatusModel>(connectNext.GetConnectionStatus())?.Status == true);
            }
            catch (DeadObjectException)
            {
                ConnectNextServiceConnection.setAllNull();
                StartServiceAfterOneMinute(ApplicationContext);
            }
        }

        void OnConnectionChanged(bool status)
        {
            SharedPrefsUtils.SetCnsConnected(this, status);
            LocalBroadcastManager.GetInstance(this).SendBroadcast(new Intent(AppConstants.LocalConnectionChangeBroadcastAction));
        }

        /// <summary>
        /// The packets carry signal data as GetSignalData gives it; each NMEA value that parses is
        /// sent on as a location.
        /// </summary>
        void OnSignalReceived(string data)
        {
            foreach (SignalModel model in JsonConvert.DeserializeObject<SignalInfoResponse>(data).Signals)
            {
                var location = model.Signal_ID == (int)SignalsInfo.LOCATION_SIGNAL_ID && !string.IsNullOrWhiteSpace(model.Value) ? NMEALocationUtil.ParsLocation(model.Value) : null;
                if (location != null)
                    LocalBroadcastManager.GetInstance(this).SendBroadcast(new Intent(ConnectNextLocationBroadcastReceiver.LocationBroadcastAction).PutExtra(ConnectNextLocationBroadcastReceiver.LocationExtra, location));
            }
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
