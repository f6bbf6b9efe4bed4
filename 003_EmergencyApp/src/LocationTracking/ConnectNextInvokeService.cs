/*
 * Defines an Android service that does nothing when started and, when bound, returns a binder that
 * gives the client the service object itself.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Widget;

namespace EmergencyApp.LocationTracking
{
    [Service(Label = "ConnectNextInvokeService")]
    [IntentFilter(new string[] { "com.renrenia.emergency.app.ConnectNextInvokeService" })]
    public class ConnectNextInvokeService : Service
    {
        IBinder binder;

        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            // NotSticky means that if the system kills the service, it will not restart it unless
            // more start intents are pending.
            return StartCommandResult.NotSticky;
        }

        public override IBinder OnBind(Intent intent)
        {
            // A new binder is built on every bind call.
            binder = new ConnectNextInvokeServiceBinder(this);
            return binder;
        }
    }

    public class ConnectNextInvokeServiceBinder : Binder
    {
        readonly ConnectNextInvokeService service;

        public ConnectNextInvokeServiceBinder(ConnectNextInvokeService service)
        {
            this.service = service;
        }

        /// <summary>
        /// A bound client in the same process casts the IBinder it receives to this type to call
        /// the service directly.
        /// </summary>
        public ConnectNextInvokeService GetConnectNextInvokeService()
        {
            return service;
        }
    }
}
