// Stand-in for Android.App.Service: a background component the device starts, binds and stops.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Service", DoNotGenerateAcw = true)]
    public abstract partial class Service : ContextWrapper
    {
        int foregroundId;

        protected Service() : base((Context)null) { }
        protected Service(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Application Application => DeviceHost.Phone.App;

        public virtual void OnCreate() { }
        public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
        public abstract IBinder OnBind(Intent intent);
        public virtual bool OnUnbind(Intent intent) => false;
        public virtual void OnDestroy() { }
        public virtual void OnTaskRemoved(Intent rootIntent) { }

        public void StopSelf() => DeviceHost.Phone.Post(() => DeviceHost.Phone.StopService(GetType()));
        /// <summary>
        /// Ignores startId and always stops the service. On Android it stops only if startId is the
        /// latest start, and StopSelfResult returns false otherwise.
        /// </summary>
        public void StopSelf(int startId) => StopSelf();
        public bool StopSelfResult(int startId) { StopSelf(); return true; }

        public void StartForeground(int id, Notification notification)
        {
            foregroundId = id;
            DeviceHost.Phone.Notify(null, id, notification);
        }

        public void StopForeground(bool removeNotification)
        {
            if (removeNotification)
                StopForegroundInternal();
        }

        internal void StopForegroundInternal()
        {
            if (foregroundId != 0)
                DeviceHost.Phone.Cancel(null, foregroundId);
            foregroundId = 0;
        }
    }

    public enum StartCommandResult
    {
        NotSticky = 2,
        Sticky = 1,
        RedeliverIntent = 3,
        StickyCompatibility = 0,
    }

    [Flags]
    public enum StartCommandFlags
    {
        None = 0,
        Redelivery = 1,
        Retry = 2,
    }
}
