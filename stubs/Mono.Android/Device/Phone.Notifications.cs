// Part of the device stand-in: the notification shade, pending intents and the alarm list.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;

namespace DeviceHost
{
    public static partial class Phone
    {
        public sealed class Posted
        {
            public string Tag;
            public int Id;
            public Notification Notification;
        }

        public sealed class Alarm
        {
            public AlarmType Type;
            public long TriggerAt;
            public long Interval;
            public PendingIntent Operation;

            public override string ToString() =>
                (Type == AlarmType.Rtc || Type == AlarmType.RtcWakeup ? System.DateTimeOffset.FromUnixTimeMilliseconds(TriggerAt).LocalDateTime.ToString("yyyy-MM-dd HH:mm") : "+" + TriggerAt + "ms")
                + " " + Operation;
        }

        /// <summary>The notifications shown, newest last.</summary>
        public static readonly List<Posted> Notifications = new List<Posted>();

        /// <summary>The alarms set and not yet fired.</summary>
        public static readonly List<Alarm> Alarms = new List<Alarm>();

        static readonly List<PendingIntent> pendingIntents = new List<PendingIntent>();

        internal static void Notify(string tag, int id, Notification n)
        {
            lock (gate)
            {
                Notifications.RemoveAll(p => p.Tag == tag && p.Id == id);
                Notifications.Add(new Posted { Tag = tag, Id = id, Notification = n });
            }
            Print("Notification: " + n);
        }

        internal static void Cancel(string tag, int id)
        {
            lock (gate)
                Notifications.RemoveAll(p => p.Tag == tag && p.Id == id);
        }

        internal static void CancelAllNotifications()
        {
            lock (gate)
                Notifications.Clear();
        }

        /// <summary>Keeps one pending intent per (kind, request code, target), as Android does with its flags.</summary>
        internal static PendingIntent Pending(PendingIntent p, PendingIntentFlags flags)
        {
            lock (gate)
            {
                var existing = pendingIntents.FirstOrDefault(x => x.SameAs(p));
                if (flags.HasFlag(PendingIntentFlags.NoCreate))
                    return existing;
                // Flags other than NoCreate, CancelCurrent and UpdateCurrent are not checked. A
                // OneShot intent therefore stays usable after it is sent, unlike on Android.
                if (existing != null && !flags.HasFlag(PendingIntentFlags.CancelCurrent))
                {
                    // With UpdateCurrent, this stub merges the new extras into the kept intent,
                    // and it keeps the old extras when the new intent has none. Android instead
                    // replaces the kept intent's extras with the new intent's.
                    if (flags.HasFlag(PendingIntentFlags.UpdateCurrent) && p.Intent.Extras != null)
                        existing.Intent.PutExtras(p.Intent.Extras);
                    return existing;
                }
                if (existing != null)
                    pendingIntents.Remove(existing);
                pendingIntents.Add(p);
                return p;
            }
        }

        internal static void CancelPending(PendingIntent p)
        {
            lock (gate)
                pendingIntents.Remove(p);
        }

        internal static void Send(PendingIntent p)
        {
            var intent = new Intent(p.Intent);
            switch (p.What)
            {
                case PendingIntent.Kind.Activity:
                    StartActivity(App, intent.AddFlags(ActivityFlags.NewTask), -1);
                    break;
                case PendingIntent.Kind.Broadcast:
                    SendBroadcast(App, intent);
                    break;
                default:
                    StartService(App, intent);
                    break;
            }
        }

        internal static void SetAlarm(AlarmType type, long triggerAt, PendingIntent operation, long interval)
        {
            CancelAlarm(operation);
            var alarm = new Alarm { Type = type, TriggerAt = triggerAt, Interval = interval, Operation = operation };
            lock (gate)
                Alarms.Add(alarm);
            long now = type == AlarmType.Rtc || type == AlarmType.RtcWakeup ? CurrentTimeMillis : Main.Now;
            Main.Post(() => FireAlarm(alarm), System.Math.Max(0, triggerAt - now), alarm);
        }

        internal static void CancelAlarm(PendingIntent operation)
        {
            lock (gate)
                foreach (var a in Alarms.Where(a => a.Operation.SameAs(operation)).ToList())
                {
                    Alarms.Remove(a);
                    Main.Remove(a);
                }
        }

        static void FireAlarm(Alarm alarm)
        {
            lock (gate)
                if (!Alarms.Remove(alarm))
                    return;
            Main.Remove(alarm);
            if (alarm.Interval > 0)
                SetAlarm(alarm.Type, alarm.TriggerAt + alarm.Interval, alarm.Operation, alarm.Interval);
            Send(alarm.Operation);
        }

        /// <summary>Fires alarm number <paramref name="index"/> (0-based) now.</summary>
        public static bool Fire(int index)
        {
            Alarm alarm;
            lock (gate)
                alarm = index >= 0 && index < Alarms.Count ? Alarms[index] : null;
            if (alarm == null)
                return false;
            Send(() => FireAlarm(alarm));
            return true;
        }

        /// <summary>Taps notification number <paramref name="index"/> (0-based): its content intent is sent.</summary>
        public static bool TapNotification(int index)
        {
            Posted p;
            lock (gate)
                p = index >= 0 && index < Notifications.Count ? Notifications[index] : null;
            if (p == null)
                return false;
            if (p.Notification.AutoCancel || p.Notification.Flags.HasFlag(NotificationFlags.AutoCancel))
                Cancel(p.Tag, p.Id);
            if (p.Notification.ContentIntent != null)
                Send(() => Send(p.Notification.ContentIntent));
            return true;
        }
    }
}
