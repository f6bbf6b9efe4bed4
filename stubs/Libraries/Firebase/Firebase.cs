// Stand-in for Firebase (core, instance id, cloud messaging): one token per device data folder; pushes come from the device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Firebase.Iid;
using Firebase.Messaging;

namespace Firebase
{
    public class FirebaseApp : Java.Lang.Object
    {
        // A first run on a data folder makes the token and tells the app's INSTANCE_ID_EVENT service, as FCM does.
        public static FirebaseApp InitializeApp(Context context)
        {
            DeviceHost.Phone.PushReceived -= FirebaseMessagingService.Deliver;
            DeviceHost.Phone.PushReceived += FirebaseMessagingService.Deliver;
            if (!File.Exists(FirebaseInstanceId.TokenFile))
            {
                File.WriteAllText(FirebaseInstanceId.TokenFile, "fcm-" + Guid.NewGuid().ToString("N"));
                context.StartService(new Intent("com.google.firebase.INSTANCE_ID_EVENT"));
            }
            return new FirebaseApp();
        }
    }
}

namespace Firebase.Iid
{
    public class FirebaseInstanceId : Java.Lang.Object
    {
        internal static string TokenFile => Path.Combine(DeviceHost.Phone.DataDir, "firebase_token");

        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        public string Token => File.Exists(TokenFile) ? File.ReadAllText(TokenFile) : null;
    }

    public class FirebaseInstanceIdService : Service
    {
        public virtual void OnTokenRefresh() { }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            OnTokenRefresh();
            return StartCommandResult.NotSticky;
        }

        public override IBinder OnBind(Intent intent) => null;
    }
}

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Service
    {
        public virtual void OnMessageReceived(RemoteMessage message) { }

        public override IBinder OnBind(Intent intent) => null;

        // Each device push also reaches the app's messaging service, if it has one, on the main thread.
        internal static void Deliver(Intent push)
        {
            var type = DeviceHost.Phone.AppAssembly?.GetTypes().FirstOrDefault(t => t.IsSubclassOf(typeof(FirebaseMessagingService)));
            if (type == null)
                return;
            var extras = push.Extras;
            var data = extras?.KeySet().ToDictionary(k => k, k => extras.GetString(k)) ?? new Dictionary<string, string>();
            DeviceHost.Phone.Post(() =>
            {
                // A new service object is made for each push and gets no OnCreate or OnDestroy,
                // unlike Android, which creates the running service first.
                var service = (FirebaseMessagingService)Activator.CreateInstance(type);
                service.AttachBaseContext(Application.Context);
                // From is always "device" here, while FCM sets it to the sender of the message.
                service.OnMessageReceived(new RemoteMessage { From = "device", Data = data });
            });
        }
    }

    public class RemoteMessage : Java.Lang.Object
    {
        public string From { get; internal set; }
        public IDictionary<string, string> Data { get; internal set; }
    }
}
