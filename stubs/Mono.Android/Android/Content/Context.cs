// Stand-in for Android.Content.Context and ContextWrapper: the app's window on the device (services, preferences,
// files, intents, broadcasts).
using System;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract partial class Context : Java.Lang.Object
    {
        public const string AlarmService = "alarm";
        public const string AudioService = "audio";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string LocationService = "location";
        public const string NotificationService = "notification";
        public const string TelephonyService = "phone";
        public const string ActivityService = "activity";
        public const string PowerService = "power";
        public const string AccountService = "account";

        protected Context() { }
        protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public abstract Context ApplicationContext { get; }
        public abstract string PackageName { get; }
        public abstract PackageManager PackageManager { get; }
        public abstract Resources Resources { get; }
        public abstract ContentResolver ContentResolver { get; }
        public abstract Looper MainLooper { get; }
        public abstract Java.IO.File FilesDir { get; }
        public abstract Java.IO.File CacheDir { get; }

        public abstract Java.Lang.Object GetSystemService(string name);
        public abstract ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode);
        public abstract Java.IO.File GetExternalFilesDir(string type);
        public abstract void StartActivity(Intent intent);
        public abstract ComponentName StartService(Intent service);
        public abstract bool StopService(Intent service);
        public abstract bool BindService(Intent service, IServiceConnection conn, Bind flags);
        public abstract void UnbindService(IServiceConnection conn);
        public abstract void SendBroadcast(Intent intent);
        public abstract Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter);
        public abstract void UnregisterReceiver(BroadcastReceiver receiver);
        public abstract Permission CheckSelfPermission(string permission);

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public string GetString(int resId) => Resources.GetString(resId);

        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);

        /// <summary>
        /// Any styling in the resource is lost here, while Android's GetText keeps styled spans.
        /// </summary>
        public Java.Lang.ICharSequence GetText(int resId) => new Java.Lang.String(Resources.GetString(resId));
    }

    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public partial class ContextWrapper : Context
    {
        Context mBase;

        public ContextWrapper(Context @base) { mBase = @base; }
        protected ContextWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual Context BaseContext => mBase;

        protected internal virtual void AttachBaseContext(Context @base)
        {
            mBase = @base;
        }

        public override Context ApplicationContext => mBase.ApplicationContext;
        public override string PackageName => mBase.PackageName;
        public override PackageManager PackageManager => mBase.PackageManager;
        public override Resources Resources => mBase.Resources;
        public override ContentResolver ContentResolver => mBase.ContentResolver;
        public override Looper MainLooper => mBase.MainLooper;
        public override Java.IO.File FilesDir => mBase.FilesDir;
        public override Java.IO.File CacheDir => mBase.CacheDir;
        public override Java.Lang.Object GetSystemService(string name) => mBase.GetSystemService(name);
        public override ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => mBase.GetSharedPreferences(name, mode);
        public override Java.IO.File GetExternalFilesDir(string type) => mBase.GetExternalFilesDir(type);
        public override void StartActivity(Intent intent) => mBase.StartActivity(intent);
        public override ComponentName StartService(Intent service) => DeviceHost.Phone.StartService(this, service);
        public override bool StopService(Intent service) => DeviceHost.Phone.StopService(service);
        /// <summary>
        /// The flags aren't passed on to the device. On Android, a bind without AutoCreate doesn't
        /// create the service.
        /// </summary>
        public override bool BindService(Intent service, IServiceConnection conn, Bind flags) => DeviceHost.Phone.BindService(this, service, conn);
        public override void UnbindService(IServiceConnection conn) => DeviceHost.Phone.UnbindService(conn);
        public override void SendBroadcast(Intent intent) => DeviceHost.Phone.SendBroadcast(this, intent);
        public override Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => DeviceHost.Phone.RegisterReceiver(receiver, filter);
        public override void UnregisterReceiver(BroadcastReceiver receiver) => DeviceHost.Phone.UnregisterReceiver(receiver);
        /// <summary>
        /// Every permission reads as granted in this stub, whatever was declared or requested;
        /// Android returns Denied until the user grants a runtime permission.
        /// </summary>
        public override Permission CheckSelfPermission(string permission) => Permission.Granted;
    }

    public enum FileCreationMode
    {
        Private = 0,
        Append = 32768,
    }

    [Flags]
    public enum Bind
    {
        None = 0,
        AutoCreate = 1,
    }
}
