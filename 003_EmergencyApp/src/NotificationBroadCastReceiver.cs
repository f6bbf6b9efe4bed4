/*
 * Receives push broadcasts and turns each one into a system notification. The receiver takes
 * C2DM/GCM receive and retry intents and passes their extras to the one NotificationsHandler kept
 * by PushNotificationManager. The handler copies three extras into a fresh bundle. Only if a user
 * is logged in does it post a notification that opens LandingActivityNew with those extras, and
 * then sync the notification list. That sync pages through the server API starting from the newest
 * locally stored notification and stores the number of unread ones. The handler's context field is
 * reset on every broadcast and is read by both later steps.
 */
using System;
using Android.Content;
using Android.App;
using Android.OS;
using EmergencyApp;
using Android.Support.V4.App;
using Android.Graphics;
using Android.Media;
using EmergencyApp.Resources.values;
using EmergencyApp.PCL;
using EmergencyApp.Utils;
using WindowsAzure.Messaging;
using Xamarin.Forms;
using System.Linq;
using System.Threading;

namespace EmergencyApp
{
    /// <summary>
    /// The permission means only senders holding the C2DM send permission can deliver these
    /// broadcasts. Both intent filters, receive and retry, reach the same OnReceive.
    /// </summary>
    [BroadcastReceiver(Permission = "com.google.android.c2dm.permission.SEND")]
    [IntentFilter(new[] { "com.google.android.c2dm.intent.RECEIVE" }, Categories = new[] { "@PACKAGE_NAME@" })]
    [IntentFilter(new[] { "com.google.android.gcm.intent.RETRY" }, Categories = new[] { "@PACKAGE_NAME@" })]
    public class NotificationBroadCastReceiver : BroadcastReceiver
    {

        public NotificationBroadCastReceiver()
        {

        }

        public override void OnReceive(Context context, Intent intent)
        {
            // The context is ignored by GetHandler, so every broadcast is handled by the same
            // instance.
            NotificationsHandler notificationsHandler = PushNotificationManager.GetHandler(context);
            notificationsHandler?.OnReceive(context, intent.Extras);
        }
    }

    public class PushNotificationManager
    {
        /// <summary>
        /// Created on the first broadcast and reused for the rest of the process's life.
        /// </summary>
        static NotificationsHandler handler;

        internal static NotificationsHandler GetHandler(Context context)
        {
            if (handler == null)
            {
                handler = new NotificationsHandler();
            }

            return handler;
        }
    }

    public class NotificationsHandler
    {
        #region Variables
        public static int NOTIFICATION_ID = 1;
        private Android.App.NotificationManager mNotificationManager;
        private Context ctx;
        /// <summary>
        /// Holds the CreatedAt of the newest stored notification and is sent to the API as the
        /// point to fetch from. On the very first call with an empty store it is still 0.
        /// </summary>
        private long notificationTimeStamp;
        #endregion
        internal void OnReceive(Context context, Bundle bundle)
        {
            try
            {
                // ctx must be set before SendNotification and GetNotificationList, because both
                // read it instead of taking a parameter.
                ctx = context;
                string msg = bundle.GetString("message");
                Bundle data = new Bundle();
                // Only these three keys are forwarded to the activity; a key missing from the push
                // is stored as null.
                data.PutString("trackeeId", bundle.GetString("trackeeId"));
                data.PutString("tripId", bundle.GetString("tripId"));
                data.PutString("notificationType", bundle.GetString("notificationType"));
                // When no user is logged in, the push is dropped: no notification is shown and no
                // sync is done.
                if (SharedPrefsUtils.IsUserLoggedIn(context))
                {
                    SendNotification(msg, data);
                    GetNotificationList();
                }
            }
            catch (Exception ex)
            {
                Logger.DebugLog("Notification handler: " + ex.StackTrace);
            }
        }

        private void SendNotification(string msg, Bundle bundle)
        {
            long when = SystemClock.CurrentThreadTimeMillis();
            bundle.PutBoolean("isFromNotification", true);
            Intent intent = new Intent(ctx, typeof(LandingActivityNew));
            intent.PutExtras(bundle);
            mNotificationManager = (Android.App.NotificationManager)ctx.GetSystemService(Context.NotificationService);
            // Next excludes its upper bound, so ids fall in 1 to 12999. Notify with an id that is
            // already showing replaces that notification.
            int notId = new Random().Next(1, 13000);
            // The notification id is the request code, so each alert keeps its own pending
            // intent and opens with its own extras.
            PendingIntent contentIntent = PendingIntent.GetActivity(ctx, notId, intent, PendingIntentFlags.CancelCurrent);
            Android.Net.Uri sound = RingtoneManager.GetDefaultUri(RingtoneType.Notification);
            var builder = new NotificationCompat.Builder(ctx)
                       .SetSmallIcon(GetNotificationIcon())
                       .SetContentTitle(ctx.GetString(Resource.String.app_name))
                       .SetStyle(new NotificationCompat.BigTextStyle().BigText(msg))
                       .SetSound(sound)
                       .SetContentText(msg);
            // A tap opens the landing activity, and auto-cancel removes the notification from the
            // shade at the same time.
            builder.SetContentIntent(contentIntent);
            builder.SetAutoCancel(true);
            // From Android O on, a notification without a channel is not shown. Re-creating an
            // existing channel id on every push does not change the importance it already has.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                var channelId = "urgent channel";

                var channelNAme = ctx.GetString(Resource.String.app_name);
                var channelImportance = NotificationImportance.High;
                var urgentChannel = new NotificationChannel(channelId, channelNAme, channelImportance);
                urgentChannel.EnableVibration(true);
                urgentChannel.LockscreenVisibility = NotificationVisibility.Public;
                // Register the channel
                mNotificationManager.CreateNotificationChannel(urgentChannel);
                builder.SetChannelId(channelId);
            }
            mNotificationManager.Notify(notId, builder.Build());
        }

        int GetNotificationIcon()
        {
            // Releases before Lollipop use the launcher icon; later ones use a dedicated
            // notification drawable.
            if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
            {
                return Resource.Mipmap.ic_launcher;
            }
            else
            {
                return Resource.Drawable.ic_kid_notification;
            }
        }
        /// <summary>
        /// async void, so callers cannot await it and it returns at the first await. The unread
        /// count is written only on Success.
        /// </summary>
        public async void GetNotificationList(bool hasMoreRecords = false)
        {
            var tokenSource = new CancellationTokenSource();
            var notifications = new System.Collections.Generic.List<NotificationModel>();
            notifications.Clear();
            // The local store is sorted newest first, so First() gives the latest CreatedAt to
            // resume from.
            notifications.AddRange(DAO.GetItems<NotificationModel>().OrderByDescending(x => x.CreatedAt));
            if (notifications.Any())
            {
                var latestnotification = notifications.First();
                notificationTimeStamp = latestnotification.CreatedAt;
            }
            if (ConnectivityService.IsConnected)
            {
                var mStatus = await RestService.Instance.GetNotificationListApi(SharedPrefsUtils.GetUserId(ctx), hasMoreRecords, notificationTimeStamp, tokenSource.Token, null);
                switch (mStatus)
                {
                    case ServiceStatus.Success:
                        var unreadnotifications = new System.Collections.Generic.List<NotificationModel>();
                        unreadnotifications.AddRange(DAO.GetFilterItems<NotificationModel>(t => { return !t.ReadStatus; }));
                        SharedPrefsUtils.SetUnreadNotificationCount(ctx, unreadnotifications.Count);
                        break;
                    case ServiceStatus.HasMoreResults:
                        // For more pages, the method calls itself with hasMoreRecords true. That
                        // call re-reads the newest local timestamp before the next request and
                        // keeps going until the API stops reporting HasMoreResults. Any other
                        // status ends the sync without updating the count.
                        GetNotificationList(true);
                        break;
                }
            }
        }
    }
}
