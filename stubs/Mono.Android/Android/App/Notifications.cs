// Stand-in for Android.App's notifications, pending intents and alarms: the device lists them; a person taps a
// notification or fires an alarm with a device command.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Notification", DoNotGenerateAcw = true)]
    public partial class Notification : Java.Lang.Object
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string ChannelId { get; set; }
        public PendingIntent ContentIntent { get; set; }
        public bool AutoCancel { get; set; }
        public NotificationFlags Flags { get; set; }

        public override string ToString() => Title + ": " + Text;
    }

    [Flags]
    public enum NotificationFlags
    {
        OngoingEvent = 2,
        NoClear = 32,
        AutoCancel = 16,
    }

    public enum NotificationImportance
    {
        Default = 3,
        High = 4,
        Low = 2,
        Max = 5,
    }

    public enum NotificationVisibility
    {
        Private = 0,
        Public = 1,
        Secret = -1,
    }

    [Register("android/app/NotificationChannel", DoNotGenerateAcw = true)]
    public partial class NotificationChannel : Java.Lang.Object
    {
        /// <summary>
        /// The name and importance are dropped, and the vibration, lights and sound calls below do
        /// nothing; Android keeps all of them on the channel.
        /// </summary>
        public NotificationChannel(string id, Java.Lang.ICharSequence name, NotificationImportance importance) { Id = id; }
        public NotificationChannel(string id, string name, NotificationImportance importance) { Id = id; }

        public string Id { get; }
        public string Description { get; set; }
        public NotificationVisibility LockscreenVisibility { get; set; }
        public void EnableVibration(bool vibration) { }
        public void EnableLights(bool lights) { }
        public void SetSound(Android.Net.Uri sound, Android.Media.AudioAttributes audioAttributes) { }
    }

    [Register("android/app/NotificationManager", DoNotGenerateAcw = true)]
    public partial class NotificationManager : Java.Lang.Object
    {
        public void Notify(int id, Notification notification) => DeviceHost.Phone.Notify(null, id, notification);
        public void Notify(string tag, int id, Notification notification) => DeviceHost.Phone.Notify(tag, id, notification);
        public void Cancel(int id) => DeviceHost.Phone.Cancel(null, id);
        public void Cancel(string tag, int id) => DeviceHost.Phone.Cancel(tag, id);
        public void CancelAll() => DeviceHost.Phone.CancelAllNotifications();
        /// <summary>
        /// Does nothing in this stub, whereas Android registers the channel with the system.
        /// </summary>
        public void CreateNotificationChannel(NotificationChannel channel) { }
    }

    [Register("android/app/PendingIntent", DoNotGenerateAcw = true)]
    public sealed partial class PendingIntent : Java.Lang.Object
    {
        internal enum Kind { Activity, Broadcast, Service }

        internal readonly Kind What;
        internal readonly Intent Intent;
        internal readonly int RequestCode;

        PendingIntent(Kind what, int requestCode, Intent intent)
        {
            What = what;
            RequestCode = requestCode;
            Intent = intent;
        }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags) => DeviceHost.Phone.Pending(new PendingIntent(Kind.Activity, requestCode, intent), flags);
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags) => DeviceHost.Phone.Pending(new PendingIntent(Kind.Broadcast, requestCode, intent), flags);
        public static PendingIntent GetService(Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags) => DeviceHost.Phone.Pending(new PendingIntent(Kind.Service, requestCode, intent), flags);

        public void Send() => DeviceHost.Phone.Send(this);
        public void Cancel() => DeviceHost.Phone.CancelPending(this);

        /// <summary>
        /// Matches only on kind, request code, component class and action. Android's match also
        /// compares data, type and categories, so intents that differ only in those count as the
        /// same here.
        /// </summary>
        internal bool SameAs(PendingIntent o) => What == o.What && RequestCode == o.RequestCode && Intent.Component?.ClassName == o.Intent.Component?.ClassName && Intent.Action == o.Intent.Action;

        public override string ToString() => What + " " + Intent;
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 1073741824,
        NoCreate = 536870912,
        CancelCurrent = 268435456,
        UpdateCurrent = 134217728,
        Immutable = 67108864,
    }

    [Register("android/app/AlarmManager", DoNotGenerateAcw = true)]
    public partial class AlarmManager : Java.Lang.Object
    {
        public const long IntervalDay = 86400000;
        public const long IntervalFifteenMinutes = 900000;

        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => DeviceHost.Phone.SetAlarm(type, triggerAtMillis, operation, 0);
        public void SetExact(AlarmType type, long triggerAtMillis, PendingIntent operation) => Set(type, triggerAtMillis, operation);
        public void SetExactAndAllowWhileIdle(AlarmType type, long triggerAtMillis, PendingIntent operation) => Set(type, triggerAtMillis, operation);
        public void SetAndAllowWhileIdle(AlarmType type, long triggerAtMillis, PendingIntent operation) => Set(type, triggerAtMillis, operation);
        public void SetRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => DeviceHost.Phone.SetAlarm(type, triggerAtMillis, operation, intervalMillis);
        /// <summary>
        /// Repeats at the exact interval here, while Android may shift inexact alarms to batch
        /// them.
        /// </summary>
        public void SetInexactRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => SetRepeating(type, triggerAtMillis, intervalMillis, operation);
        public void Cancel(PendingIntent operation) => DeviceHost.Phone.CancelAlarm(operation);
    }

    public enum AlarmType
    {
        RtcWakeup = 0,
        Rtc = 1,
        ElapsedRealtimeWakeup = 2,
        ElapsedRealtime = 3,
    }
}
